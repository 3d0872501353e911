// Stand-in for UnityEngine's Android Java bridge (AndroidJavaObject, AndroidJavaClass,
// AndroidJavaRunnable; Unity 5.x). There is no Java VM on the host: the host plays the phone, and
// the bridge carries out the Java calls the game makes: UnityPlayer's currentActivity, the
// activity's runOnUiThread (the runnable runs at once, on the caller's thread) and
// getSystemService("clipboard"), ClipData.newPlainText, and the clipboard's setPrimaryClip, which
// keeps the clip's text in Host.Clipboard. Any other class, field or method fails, as a missing
// one does in Java.
using System;

namespace UnityEngine
{
	public delegate void AndroidJavaRunnable();

	public class AndroidJavaObject
	{
		const string UNITY_PLAYER = "com.unity3d.player.UnityPlayer";
		const string ACTIVITY = "android.app.Activity";
		const string CLIPBOARD = "android.content.ClipboardManager";
		const string CLIP_DATA = "android.content.ClipData";

		static readonly AndroidJavaObject s_activity = new AndroidJavaObject(ACTIVITY, null);

		// The Java class of the object, and the text a clip holds.
		readonly string m_className;
		readonly string m_text;

		protected AndroidJavaObject(string className)
		{
			if (className != UNITY_PLAYER && className != CLIP_DATA) {
				throw new Exception("AndroidJavaClass: no class " + className);
			}
			m_className = className;
		}

		AndroidJavaObject(string className, string text)
		{
			m_className = className;
			m_text = text;
		}

		public void Call(string methodName, params object[] args)
		{
			if (m_className == ACTIVITY && methodName == "runOnUiThread" && args.Length == 1 && args[0] is AndroidJavaRunnable) {
				((AndroidJavaRunnable)args[0])();
				return;
			}
			AndroidJavaObject clip = args.Length == 1 ? args[0] as AndroidJavaObject : null;
			if (m_className == CLIPBOARD && methodName == "setPrimaryClip" && clip != null && clip.m_className == CLIP_DATA) {
				Host.Clipboard = clip.m_text;
				return;
			}
			throw NoMethod(methodName);
		}

		public ReturnType Call<ReturnType>(string methodName, params object[] args)
		{
			if (m_className == ACTIVITY && methodName == "getSystemService" && args.Length == 1 && "clipboard".Equals(args[0])) {
				return (ReturnType)(object)new AndroidJavaObject(CLIPBOARD, null);
			}
			throw NoMethod(methodName);
		}

		public ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
		{
			if (m_className == CLIP_DATA && methodName == "newPlainText" && args.Length == 2) {
				return (ReturnType)(object)new AndroidJavaObject(CLIP_DATA, args[1] as string);
			}
			throw NoMethod(methodName);
		}

		public FieldType GetStatic<FieldType>(string fieldName)
		{
			if (m_className == UNITY_PLAYER && fieldName == "currentActivity") {
				return (FieldType)(object)s_activity;
			}
			throw new Exception("AndroidJavaObject: no field " + m_className + "." + fieldName);
		}

		Exception NoMethod(string methodName)
		{
			return new Exception("AndroidJavaObject: no method " + m_className + "." + methodName);
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
