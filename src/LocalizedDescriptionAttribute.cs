/*
 * Description attribute that swaps its resource key for localized text the first time Description
 * is read.
 */
using System;

namespace Infragistics.WebUI.UltraWebNavigator
{
	#pragma warning disable 1591
	[AttributeUsage( AttributeTargets.All, AllowMultiple=false, Inherited=true )]
	internal sealed class LocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute
	{
		private bool loaded;
		
		public LocalizedDescriptionAttribute( string description ) : base( description )
		{
		}
		
		public override string Description
		{
			get
			{
				// The flag is set before the lookup, so the key is translated once and later reads
				// return the stored text.
				if( !loaded )
				{						
					loaded = true;
					
					DescriptionValue = SR.GetString( base.Description );
				}

				return base.Description;
			}
		}
	}
	#pragma warning restore 1591
}
