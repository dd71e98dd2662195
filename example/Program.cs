/*
 * Round-trips three tree client-side handler names through view state, prints each property that
 * comes back non-null, prints the designer descriptions of those three properties, and writes the
 * HTML of a spacer image whose width comes from the first argument.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebNavigator;

namespace Example
{
	/// <summary>
	/// Sets client-side handlers and carries them through view state, prints designer text, and
	/// renders a spacer whose width is the first argument (25px when none is given).
	/// </summary>
	public class Program
	{
		public static void Main( string[] args )
		{
			TreeClientSideEvents events = new TreeClientSideEvents();
			( ( IStateManager )events ).TrackViewState();
			// Tracking starts before these assignments so that they are recorded in the state
			// saved below.
			events.NodeClick = "treeNodeClick";
			events.NodeExpand = "treeNodeExpand";
			events.DragStart = "treeDragStart";
			object state = ( ( IStateManager )events ).SaveViewState();

			TreeClientSideEvents loaded = new TreeClientSideEvents();
			( ( IStateManager )loaded ).LoadViewState( state );
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties( loaded );
			Console.WriteLine( "Handlers after postback:" );
			foreach( PropertyDescriptor property in properties )
			{
				object handler = property.GetValue( loaded );
				// Handlers that were never set, such as KeyUp, read back as null and are skipped.
				if( handler != null )
					Console.WriteLine( "  {0} = {1}", property.Name, handler );
			}

			Console.WriteLine( "Designer descriptions:" );
			foreach( string name in new string[] { "NodeClick", "NodeExpand", "DragStart" } )
				Console.WriteLine( "  {0}: {1}", name, properties[name].Description );

			SpacerImage spacer = new SpacerImage();
			// Without an argument the spacer keeps its 25-pixel default; Unit.Parse reads "40" as
			// 40px and throws on text it cannot parse.
			if( args.Length > 0 )
				spacer.Width = Unit.Parse( args[0] );
			StringWriter html = new StringWriter();
			spacer.Render( new HtmlTextWriter( html ) );
			Console.WriteLine( "Spacer: {0}", html );
		}
	}
}
