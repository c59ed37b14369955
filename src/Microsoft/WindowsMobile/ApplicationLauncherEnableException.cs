/*
 * Exception type with an optional message and inner exception, each constructor passing its
 * arguments to the base Exception.
 */
using System;

namespace Microsoft.WindowsMobile
{
	public class ApplicationLauncherEnableException : Exception
	{
		public ApplicationLauncherEnableException()
		{
		}

		public ApplicationLauncherEnableException(string message) : base(message)
		{
		}

		public ApplicationLauncherEnableException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
