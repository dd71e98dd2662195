/*
 * Checks that a style's string form is its CSS class alone, ignoring font settings.
 */
using Infragistics.WebUI.UltraWebNavigator;
using Xunit;

namespace Tests
{
	public class StyleTests
	{
		[Fact]
		public void StringFormIsTheCssClass()
		{
			Style style = new Style();
			style.CssClass = "tree-node";
			style.Font.Bold = true;
			Assert.Equal( "tree-node", style.ToString() );
		}
	}
}
