using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Drawing.Design;
using System.Design;
using System.Web;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// This class can be used to set the attributes for the SpacerImage for the node.
	/// </summary>
	public class SpacerImage : SimpleImage
	{
		/// <summary>
		/// Initializes an instance of the <see cref="SpacerImage"/> class.
		/// </summary>
		public SpacerImage()
		{
		}

		internal SpacerImage( IProvideImageDirectoryResolution imageUrlResolutionProvider ) : base( imageUrlResolutionProvider )
		{
		}

		internal SpacerImage( IProvideImageDirectoryResolution imageUrlResolutionProvider, bool isTrackingViewState ) : base( imageUrlResolutionProvider, isTrackingViewState )
		{
		}

		#region Public properties

		/// <summary>
		/// The default doubles as the comparison value for ShouldSerializeWidth, so changing it
		/// changes which widths are persisted.
		/// </summary>
		private static readonly Unit defaultWidth = Unit.Pixel( 25 );

		/// <summary>
		/// Gets/Sets the width of the spacer image, in pixels. Width prevails on <see cref="ImageBase.CustomRules"/>. Default value is 25 pixels.
		/// </summary>
		[NotifyParentProperty( true )]
		[DefaultValue( typeof( Unit ), "25px" )]
		[LocalizedDescription( "LD_XPSpacerWidth" )]
		public virtual Unit Width
		{
			get
			{
				object val = this.ViewState["width"];

				// Anything other than a Unit under "width", including a missing entry, reads back
				// as the 25px default.
				return ( val is Unit ) ? ( Unit ) val : defaultWidth;
			}
			set
			{
				// Storing the default explicitly still puts an entry in view state, but
				// ShouldSerializeWidth compares values, so a 25px width is treated as not set.
				this.ViewState["width"] = value;
			}
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		[Browsable( false )]
		protected virtual bool ShouldSerializeWidth()
		{
			// Compared by value, so an explicitly assigned 25px counts the same as never having
			// been set.
			return ( this.Width != defaultWidth );
		}
		#endregion

		#region ITrackingObject Members

		[EditorBrowsable( EditorBrowsableState.Never )]
		public override bool ShouldSerialize()
		{
			// The spacer is worth persisting if either the inherited image settings or a
			// non-default width are present.
			return
				base.ShouldSerialize() ||
				this.ShouldSerializeWidth();
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		public override bool IsEmpty()
		{
			// Empty only when the base is empty and the width is at its default; the mirror image
			// of ShouldSerialize.
			return
				base.IsEmpty() &&
				!this.ShouldSerializeWidth();
		}

		[EditorBrowsable( EditorBrowsableState.Never )]
		public override void Reset()
		{
			base.Reset();
			// Assigning the default, rather than removing the entry, keeps a "width" key in view
			// state that still reads back as 25px.
			this.Width = defaultWidth;

		}
		#endregion

		protected override void OnRenderAdditionalProperties( HtmlTextWriter writer )
		{
			// Base attributes are written first, so this width style is added after whatever the
			// base emits.
			base.OnRenderAdditionalProperties( writer );

			Unit width = this.Width;
			// An empty Unit writes no width style at all, leaving the browser's own sizing in
			// effect.
			if ( !width.IsEmpty )
				writer.AddStyleAttribute( "width", width.ToString() );
		}
	}
}
