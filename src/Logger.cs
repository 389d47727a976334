/*
 * Builds a message from a format string, or from arguments joined by a shared separator, and sends
 * it to the Unity console at the chosen severity. Every overload passes through the
 * format-and-severity Log, which writes nothing while isDebug is false.
 */
using System;
using System.Text;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace GALBENO
{
	public static class Logger
	{
		public static bool isDebug = true;
		/// <summary>
		/// Goes only between arguments: for args 1, 2, 3 the result is "1,2,3".
		/// </summary>
		public static string separator = ",";

		public static string Combine(string format = null, params object[] args)
		{
			var builder = new StringBuilder();
			if(!string.IsNullOrEmpty(format))
			{
				// Args are placed by index as in string.Format, so the separator is not used;
				// with no args the format is the message as it stands, braces included.
				builder.Append(args.Length == 0 ? format : string.Format(format, args));
			}
			else
			{
				// With no format and no args, the loop never runs and the message is empty.
				for(int i = 0; i < args.Length; i++)
				{
					builder.Append(args[i]);
					if(i < args.Length - 1)
					{
						builder.Append(separator);
					}
				}
			}
			return builder.ToString();
		}

		public static void Log(string format = null, LogType logType = LogType.Info, params object[] args)
		{
			if(!isDebug)
			{
				return;
			}

			switch(logType)
			{
				case LogType.Info:
					Debug.Log(Combine(format, args)); break;
				case LogType.Warning:
					Debug.LogWarning(Combine(format, args)); break;
				case LogType.Error:
					Debug.LogError(Combine(format, args)); break;
				case LogType.Exception:
					// An exception passed to LogException reaches here only as its ToString text,
					// wrapped in a new Exception.
					Debug.LogException(new Exception(Combine(format, args))); break;
			}
		}

		public static void Log(LogType logType = LogType.Info, params object[] args)
		{
			Log(null, logType, args);
		}

		public static void Log(params object[] args)
		{
			Log(LogType.Info, args);
		}

		public static void LogWarning(params object[] args)
		{
			Log(LogType.Warning, args);
		}

		public static void LogError(params object[] args)
		{
			Log(LogType.Error, args);
		}

		public static void LogException(Exception e)
		{
			Log(LogType.Exception, e);
		}
	}
}
