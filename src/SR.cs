/*
 * Lazily builds one shared ResourceManager over this assembly's string resources. Every GetString
 * overload ends in the culture-and-arguments form, where a null culture means the current UI
 * culture.
 */
using System;
using System.Resources;
using System.Globalization;

namespace Infragistics.WebUI.UltraWebNavigator
{
	internal sealed class SR
	{
		private static SR loader = null;

		private ResourceManager resources;
				
		private SR()
		{
			string resourceFileName = "Infragistics.WebUI.UltraWebNavigator.Strings";
			
			resources = new ResourceManager( resourceFileName, this.GetType().Assembly );
		}

		private static SR GetLoader()
		{
			if( loader == null )
			{				
				// Checked again inside the lock, so threads racing past the first test create only
				// one loader.
				lock( typeof( SR ) )
				{
					if( loader == null )
						loader = new SR();
				}
			}
			
			return loader;
		}	
	
		public static string GetString( string name )
		{
			return GetString( null, name );
		}

		public static string GetString( string name, params object[] args )
		{
			return GetString( null, name, args );
		}

		public static string GetString( CultureInfo culture, string name )
		{
			return GetString( culture, name, null );
		}

		public static string GetString( CultureInfo culture, string name, params object[] args )
		{
			SR instance = SR.GetLoader();
			
			if( instance == null )
				return null;

			String s = instance.resources.GetString( name, culture );

			// A missing resource yields the key itself, so an unknown "LD_X" returns "LD_X".
			if( s == null )
				s = name;
			
			// Formatting runs only when arguments are given, so braces in plain strings stay
			// untouched.
			if( s != null && args != null && args.Length > 0 )
				s = String.Format( s, args );

			return s;
		}
	}
}
