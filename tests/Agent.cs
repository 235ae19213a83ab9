using System;
using System.Threading;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	/// <summary>
	/// The agent's side of the tests: its Java objects and classes on the host stand-in, and its
	/// calls through JNI.
	/// </summary>
	static class Agent
	{
		static int classes;

		public static IntPtr New (string className) => JNIEnv.AllocObject (JNIEnv.FindClass (className));

		/// <summary>
		/// An object of an agent class of its own that implements the Java interface with these bodies.
		/// </summary>
		public static IntPtr Implement (string javaInterface, params (string Name, string Signature, Delegate Body) [] methods) =>
			JNIEnv.AllocObject (JNIEnv.DefineClass ($"org/example/agent/Impl{Interlocked.Increment (ref classes)}", new [] { javaInterface }, methods));

		public static unsafe void Call (IntPtr self, string name, string signature, params JValue [] args)
		{
			fixed (JValue* parms = args)
				JNIEnv.CallVoidMethod (self, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (self), name, signature), parms);
		}

		public static T Wrap<T> (IntPtr handle) where T : class, IJavaObject =>
			global::Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.DoNotTransfer)!;
	}
}
