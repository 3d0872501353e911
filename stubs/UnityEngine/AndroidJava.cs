// Stand-in for UnityEngine's Android Java bridge (AndroidJavaObject, AndroidJavaClass,
// AndroidJavaRunnable; Unity 5.x). There is no Java VM on the host: creating a Java object or
// class fails, as it does on every platform other than Android.
using System;

namespace UnityEngine
{
	public delegate void AndroidJavaRunnable();

	public class AndroidJavaObject
	{
		protected AndroidJavaObject() { }

		public void Call(string methodName, params object[] args) { throw NoVm(); }
		public ReturnType Call<ReturnType>(string methodName, params object[] args) { throw NoVm(); }
		public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { throw NoVm(); }
		public FieldType GetStatic<FieldType>(string fieldName) { throw NoVm(); }

		static Exception NoVm()
		{
			return new Exception("AndroidJavaObject: no Java VM on this platform");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className)
		{
			throw new Exception("AndroidJavaClass: no Java VM on this platform (" + className + ")");
		}
	}
}
