// Stand-in for Unity's Android bridge (Unity 4.x): AndroidJavaObject and AndroidJavaClass. There is no device and no
// Java: calls do nothing and return default values (a Java object result is a blank AndroidJavaObject of no class,
// so that a chain of calls goes on returning defaults). One call does what the game's activity does: "exitApp" (its
// DorlevioSDK.ApplicationQuit) ends the application, as Application.Quit does.
using System;

namespace UnityEngine
{
	public class AndroidJavaObject : IDisposable
	{
		readonly string m_ClassName;

		public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; }

		internal AndroidJavaObject() { m_ClassName = null; }

		static T Default<T>()
		{
			if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject();
			if (typeof(T) == typeof(AndroidJavaClass)) return (T)(object)new AndroidJavaClass(null);
			return default(T);
		}

		public void Call(string methodName, params object[] args) { if (methodName == "exitApp") Application.Quit(); }
		public T Call<T>(string methodName, params object[] args) { return Default<T>(); }
		public void CallStatic(string methodName, params object[] args) { }
		public T CallStatic<T>(string methodName, params object[] args) { return Default<T>(); }
		public T Get<T>(string fieldName) { return Default<T>(); }
		public void Set<T>(string fieldName, T val) { }
		public T GetStatic<T>(string fieldName) { return Default<T>(); }
		public void SetStatic<T>(string fieldName, T val) { }
		public IntPtr GetRawObject() { return IntPtr.Zero; }
		public IntPtr GetRawClass() { return IntPtr.Zero; }
		public void Dispose() { }

		public override string ToString() { return m_ClassName ?? "null"; }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	public class AndroidJavaProxy
	{
		public readonly string javaInterface;

		public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }
	}
}
