/*
 * Calls each Logger entry point once, including a formatted message and a caught exception.
 */
#:project ../src/Logger.csproj
using System;
using GALBENO;

Logger.Log("hp", 7);
Logger.LogWarning("low", "health");
Logger.LogError("missing", "sprite");
Logger.Log("{0} of {1} loaded", LogType.Info, 3, 5);
try
{
	throw new InvalidOperationException("boom");
}
catch(Exception e)
{
	Logger.LogException(e);
}
