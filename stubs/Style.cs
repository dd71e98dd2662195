// Stand-in for the control suite's shared Style, from its shared assembly, which cannot be had
// here: a plain web-control style.

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Base style of the suite's controls.
	/// </summary>
	public class Style : System.Web.UI.WebControls.Style
	{
		/// <summary>
		/// Creates an instance of the Style class.
		/// </summary>
		public Style() : base()
		{
		}
	}
}
