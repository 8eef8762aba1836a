/*
 * Argument checks that throw the standard argument exceptions, named after the checked parameter.
 */
using System;

namespace Sap.Plc.Common.Utilities.Extensions
{
	public static class ArgumentExtensions
	{
		public static void ThrowIfNull(this object value, string name)
		{
			if (value is null)
			{
				throw new ArgumentNullException(name);
			}
		}

		public static void ThrowIfNullOrWhiteSpace(this string value, string name)
		{
			if (string.IsNullOrWhiteSpace(value))
			{
				throw new ArgumentException("The value must not be null, empty or white space.", name);
			}
		}
	}
}
