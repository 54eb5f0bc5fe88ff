/*
 * Turns an enum value into a one-character string, or returns null for non-enum input.
 */
using System;

namespace IconFontHelper
{
	public static class Helper
	{
		public static string IconToString(object obj)
		{
			if (!(obj is System.Enum @enum))
			{
				return null;
			}

			return $"{Convert.ToChar(@enum)}";
		}
	}
}
