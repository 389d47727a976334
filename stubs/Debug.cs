// Stand-in for Unity's UnityEngine.Debug outside the engine: writes each message as one line to the console.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(string message)
		{
			Console.Out.WriteLine(message);
		}

		public static void LogWarning(string message)
		{
			Console.Out.WriteLine("Warning: " + message);
		}

		public static void LogError(string message)
		{
			Console.Error.WriteLine("Error: " + message);
		}

		public static void LogException(Exception exception)
		{
			Console.Error.WriteLine(exception);
		}
	}
}
