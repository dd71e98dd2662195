// Stand-in for the control suite's SimpleImage, from its shared assembly, which cannot be had
// here: a view-state bag, the serialization hooks with no state of their own, and a render
// method that writes a plain <img> tag. It resolves no image URLs.
using System.Web.UI;

namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// An image whose settings live in view state.
	/// </summary>
	public class SimpleImage
	{
		private StateBag viewState = new StateBag( false );

		/// <summary>
		/// Creates an image that does not track view state.
		/// </summary>
		public SimpleImage() : this( null, false )
		{
		}

		/// <summary>
		/// Creates an image that does not track view state.
		/// </summary>
		public SimpleImage( IProvideImageDirectoryResolution imageUrlResolutionProvider ) : this( imageUrlResolutionProvider, false )
		{
		}

		/// <summary>
		/// Creates an image; when isTrackingViewState is true its view state starts tracking at once.
		/// </summary>
		public SimpleImage( IProvideImageDirectoryResolution imageUrlResolutionProvider, bool isTrackingViewState )
		{
			if( isTrackingViewState )
				( ( IStateManager )this.viewState ).TrackViewState();
		}

		/// <summary>
		/// The bag that holds the image's settings.
		/// </summary>
		protected StateBag ViewState
		{
			get { return this.viewState; }
		}

		/// <summary>
		/// True when the image holds settings worth persisting; the base holds none.
		/// </summary>
		public virtual bool ShouldSerialize()
		{
			return false;
		}

		/// <summary>
		/// True when the image holds no settings; the base holds none.
		/// </summary>
		public virtual bool IsEmpty()
		{
			return true;
		}

		/// <summary>
		/// Returns the image's settings to their defaults; the base has none.
		/// </summary>
		public virtual void Reset()
		{
		}

		/// <summary>
		/// Adds attributes and styles to the writer before the tag is written.
		/// </summary>
		protected virtual void OnRenderAdditionalProperties( HtmlTextWriter writer )
		{
		}

		/// <summary>
		/// Writes the image as an &lt;img&gt; tag carrying what OnRenderAdditionalProperties adds.
		/// </summary>
		public void Render( HtmlTextWriter writer )
		{
			this.OnRenderAdditionalProperties( writer );
			writer.RenderBeginTag( HtmlTextWriterTag.Img );
			writer.RenderEndTag();
		}
	}
}
