using System;
using System.Linq;
using System.Reflection;

namespace mandelbrot
{
	/// <summary>
	/// Extension methods for Assembly objects.
	/// </summary>
	public static class AssemblyExtensions
	{
		/// <summary>
		/// Returns the attribute of type T declared on the given Assembly, or null if there is none.
		/// </summary>
		public static T GetAssemblyAttribute<T>( this Assembly assembly )
			where T : Attribute
		{
			object[] attributes = assembly.GetCustomAttributes( typeof( T ), false );
			if ( attributes == null || attributes.Length == 0 )
				{
					return default( T );
				}
			// SingleOrDefault throws if more than one attribute of type T is declared, so this
			// expects at most one.
			return attributes.OfType<T>().SingleOrDefault();
		}
	}
}
