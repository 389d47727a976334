using System;
using System.IO;
using Xunit;

namespace GALBENO.Tests
{
	public class LoggerTests : IDisposable
	{
		readonly TextWriter oldOut = Console.Out, oldError = Console.Error;
		readonly StringWriter output = new StringWriter(), error = new StringWriter();
		readonly string n = Environment.NewLine;

		public LoggerTests()
		{
			Console.SetOut(output);
			Console.SetError(error);
		}

		public void Dispose()
		{
			Console.SetOut(oldOut);
			Console.SetError(oldError);
			Logger.isDebug = true;
			Logger.separator = ",";
		}

		[Fact]
		public void CombineFormatsByIndexOrJoinsWithSeparator()
		{
			Assert.Equal("b-a", Logger.Combine("{1}-{0}", "a", "b"));
			Assert.Equal("1,x", Logger.Combine(null, 1, "x"));
			Assert.Equal("", Logger.Combine(null));
			Logger.separator = "; ";
			Assert.Equal("1; x", Logger.Combine("", 1, "x"));
			// A null second argument arrives as a null values array, which Combine is expected to
			// dereference.
			Assert.Throws<NullReferenceException>(() => Logger.Combine(null, null));
		}

		[Fact]
		public void LogSendsEachLevelToItsDebugMember()
		{
			Logger.Log("hp", 7);
			Logger.Log("{hp:7}");
			// The indices swap the arguments, and the Warning level goes through Debug.LogWarning,
			// hence the prefix.
			Logger.Log("{1}/{0}", LogType.Warning, 10, 3);
			Logger.LogWarning("low");
			Logger.LogError("x", 1);
			Assert.Equal("hp,7" + n + "{hp:7}" + n + "Warning: 3/10" + n + "Warning: low" + n, output.ToString());
			Assert.Equal("Error: x,1" + n, error.ToString());
		}

		[Fact]
		public void LogExceptionLogsANewExceptionWithTheCaughtOnesText()
		{
			try
			{
				throw new InvalidOperationException("boom");
			}
			catch(Exception e)
			{
				Logger.LogException(e);
			}
			Assert.Equal("", output.ToString());
			// Logger wraps the caught exception in a new System.Exception whose message is the
			// original's text.
			Assert.StartsWith("System.Exception: System.InvalidOperationException: boom", error.ToString());
		}

		[Fact]
		public void DisabledLoggingWritesAndFormatsNothing()
		{
			Logger.isDebug = false;
			Logger.Log("{5}", LogType.Info, 1);
			Logger.LogError("x");
			Assert.Equal("", output.ToString() + error.ToString());
		}
	}
}
