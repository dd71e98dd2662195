using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebNavigator;
using System.Drawing.Design;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// Summary description for Style.
	/// </summary>
	public class Style : Infragistics.WebUI.Shared.Style
	{
		#region Constructor

		/// <summary>
		/// Creates an instance of the Style class.
		/// </summary>
		public Style() : base()
		{
		}

		#endregion
		#region public methods

		/// <summary>
		/// Returns the string representation of this object as a CSS.
		/// </summary>
		public override string ToString() 
		{
			// The style's string form is just its CSS class name, so other style settings do not
			// appear in it.
			return this.CssClass;
		}

		#endregion
	}
}
