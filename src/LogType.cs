/*
 * Severity levels that choose which Unity console call receives a message.
 */
using System;

namespace GALBENO
{
	public enum LogType
	{
		Info,
		Warning,
		Exception,
		Error,
	}
}
