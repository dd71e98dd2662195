// Stand-in for the control suite's ClientSideEventArgumentsAttribute, from its design-time
// assembly, which cannot be had here: it only keeps the argument list it is given.
using System;

namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// Names the arguments that a client-side event handler receives.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple=false, Inherited=true )]
	public sealed class ClientSideEventArgumentsAttribute : Attribute
	{
		private string arguments;

		/// <summary>
		/// Creates the attribute with the handler's argument list, such as "treeId, nodeId".
		/// </summary>
		public ClientSideEventArgumentsAttribute( string arguments )
		{
			this.arguments = arguments;
		}

		/// <summary>
		/// The argument list given to the constructor.
		/// </summary>
		public string Arguments
		{
			get { return this.arguments; }
		}
	}
}
