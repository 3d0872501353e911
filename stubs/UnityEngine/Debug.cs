// Stand-in for UnityEngine.Debug (Unity 5.x): log lines go to the console and to Host.LogMessage,
// which the host can hook to watch them.
using System;

namespace UnityEngine
{
	public enum LogType
	{
		Error = 0,
		Warning = 2,
		Log = 3,
		Exception = 4,
	}

	public sealed class Debug
	{
		public static void Log(object message) { Write(LogType.Log, message, null); }
		public static void LogWarning(object message) { Write(LogType.Warning, message, null); }
		public static void LogError(object message) { Write(LogType.Error, message, null); }

		public static void LogException(Exception exception)
		{
			Write(LogType.Exception, exception.GetType().FullName + ": " + exception.Message, exception.StackTrace);
		}

		static void Write(LogType type, object message, string stackTrace)
		{
			string text = message == null ? "Null" : message.ToString();
			Host.WriteLog(type, text, stackTrace ?? string.Empty);
		}
	}
}
