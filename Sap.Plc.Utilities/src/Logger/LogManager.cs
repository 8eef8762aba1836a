/*
 * Hands out loggers named after a type. They write through System.Diagnostics.Trace, so the
 * entries reach whichever trace listeners the application has configured.
 */
using System;
using System.Diagnostics;

namespace Sap.Plc.Common.Utilities.Logger
{
	public static class LogManager
	{
		public static ILogger GetLogger(Type type)
		{
			return new TraceLogger(type.FullName);
		}

		private class TraceLogger : ILogger
		{
			private readonly string name;

			public TraceLogger(string name)
			{
				this.name = name;
			}

			public void Error(string message)
			{
				Trace.TraceError(this.name + ": " + message);
			}
		}
	}
}
