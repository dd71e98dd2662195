/*
 * Checks that a spacer's width defaults to 25 pixels, counts as a setting worth persisting only
 * once changed, is restored by Reset, and renders as an inline width style unless it is empty.
 */
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebNavigator;
using Xunit;

namespace Tests
{
	public class SpacerImageTests
	{
		[Fact]
		public void WidthPersistsUntilReset()
		{
			SpacerImage spacer = new SpacerImage();
			Assert.Equal( Unit.Pixel( 25 ), spacer.Width );
			Assert.False( spacer.ShouldSerialize() );

			spacer.Width = Unit.Pixel( 40 );
			Assert.Equal( Unit.Pixel( 40 ), spacer.Width );
			Assert.True( spacer.ShouldSerialize() );
			Assert.False( spacer.IsEmpty() );

			// Reset brings the width back to 25px, which again counts as no setting.
			spacer.Reset();
			Assert.Equal( Unit.Pixel( 25 ), spacer.Width );
			Assert.False( spacer.ShouldSerialize() );
			Assert.True( spacer.IsEmpty() );
		}

		[Fact]
		public void RenderWritesTheWidthUnlessItIsEmpty()
		{
			SpacerImage spacer = new SpacerImage();
			spacer.Width = Unit.Pixel( 40 );
			string html = Render( spacer );
			Assert.StartsWith( "<img", html );
			Assert.Contains( "width:40px", html );

			// Unit.Empty writes no width at all, not even a zero width.
			spacer.Width = Unit.Empty;
			html = Render( spacer );
			Assert.StartsWith( "<img", html );
			Assert.DoesNotContain( "width", html );
		}

		private static string Render( SpacerImage spacer )
		{
			StringWriter text = new StringWriter();
			spacer.Render( new HtmlTextWriter( text ) );
			return text.ToString();
		}
	}
}
