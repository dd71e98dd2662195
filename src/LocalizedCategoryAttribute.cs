/*
 * Category attribute whose key is turned into display text by SR.GetString, which falls back to
 * the key itself when no resource matches.
 */
using System;

namespace Infragistics.WebUI.UltraWebNavigator
{
	#pragma warning disable 1591
	[AttributeUsage( AttributeTargets.All, AllowMultiple=false, Inherited=true )]
	internal sealed class LocalizedCategoryAttribute : System.ComponentModel.CategoryAttribute
	{
		public LocalizedCategoryAttribute( string category ) : base( category )
		{
		}

		protected override string GetLocalizedString( string value )
		{
			return SR.GetString( value );
		}
	}
	#pragma warning restore 1591
}
