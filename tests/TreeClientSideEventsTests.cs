/*
 * Checks how tree client-side handlers are cleared, copied from another instance, and carried
 * through view state.
 */
using System.Web.UI;
using Infragistics.WebUI.UltraWebNavigator;
using Xunit;

namespace Tests
{
	public class TreeClientSideEventsTests
	{
		[Fact]
		public void ResetCopyFromAndCopyFromSerializable()
		{
			TreeClientSideEvents events = new TreeClientSideEvents();
			Assert.Null( events.NodeClick );
			events.DragOver = "onDragOver";
			// Reset turns unset handlers into empty strings rather than null, and the string form
			// of the cleared events is empty.
			events.Reset();
			Assert.Equal( "", events.NodeClick );
			Assert.Equal( "", events.DragOver );
			Assert.Equal( "", events.ToString() );

			TreeClientSideEvents source = new TreeClientSideEvents();
			source.NodeExpand = "onExpand";
			source.DragStart = "onDragStart";
			events.NodeClick = "onClick";
			// CopyFromSerializable returns the source and takes only the handlers the source has
			// set: NodeClick keeps "onClick" and DragOver keeps "" because the source left both
			// null.
			Assert.Same( source, events.CopyFromSerializable( source ) );
			Assert.Equal( "onClick", events.NodeClick );
			Assert.Equal( "onExpand", events.NodeExpand );
			Assert.Equal( "onDragStart", events.DragStart );
			Assert.Equal( "", events.DragOver );

			// CopyFrom replaces every handler, so the source's nulls overwrite "onClick" and "".
			Assert.Same( source, events.CopyFrom( source ) );
			Assert.Null( events.NodeClick );
			Assert.Null( events.DragOver );
			Assert.Equal( "onExpand", events.NodeExpand );
		}

		[Fact]
		public void HandlersComeBackThroughViewState()
		{
			TreeClientSideEvents events = new TreeClientSideEvents();
			( ( IStateManager )events ).TrackViewState();
			events.NodeClick = "onClick";
			events.DragStart = "onDragStart";
			object state = ( ( IStateManager )events ).SaveViewState();

			TreeClientSideEvents loaded = new TreeClientSideEvents();
			( ( IStateManager )loaded ).LoadViewState( state );
			Assert.Equal( "onClick", loaded.NodeClick );
			Assert.Equal( "onDragStart", loaded.DragStart );
			Assert.Null( loaded.KeyUp );
		}
	}
}
