/*
 * Checks that designer descriptions reach TypeDescriptor and that SR.GetString falls back to the
 * key, formatting only when arguments are given.
 */
using System.ComponentModel;
using Infragistics.WebUI.UltraWebNavigator;
using Xunit;

namespace Tests
{
	public class DesignerTextTests
	{
		[Fact]
		public void DescriptionsShowTheirTextThroughTypeDescriptor()
		{
			Assert.Equal( "Name of a client-side script that is fired when a node is clicked.",
				TypeDescriptor.GetProperties( typeof( TreeClientSideEvents ) )["NodeClick"].Description );
			Assert.StartsWith( "Gets/Sets the width of the spacer image, in pixels.",
				TypeDescriptor.GetProperties( typeof( SpacerImage ) )["Width"].Description );
		}

		[Fact]
		public void SRFallsBackToTheKeyAndFormatsOnlyWithArguments()
		{
			// An unknown key comes back unchanged; without arguments "{0}" stays literal, and with
			// one argument it is filled in, giving "Width 40px".
			Assert.Equal( "LD_NoSuchKey", SR.GetString( "LD_NoSuchKey" ) );
			Assert.Equal( "Width {0}", SR.GetString( "Width {0}" ) );
			Assert.Equal( "Width 40px", SR.GetString( "Width {0}", "40px" ) );
			Assert.Equal( "Name of a client-side script that is fired when a key is released on the tree.",
				new LocalizedCategoryAttribute( "LD_TreeClientSideEvents_P_KeyUp" ).Category );
		}
	}
}
