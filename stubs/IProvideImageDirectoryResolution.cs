// Stand-in for the control suite's IProvideImageDirectoryResolution, from its shared assembly,
// which cannot be had here. Nothing here calls any of its members, so it declares none.

namespace Infragistics.WebUI.WebControls
{
	/// <summary>
	/// Resolves the directory that image URLs are relative to.
	/// </summary>
	public interface IProvideImageDirectoryResolution
	{
	}
}
