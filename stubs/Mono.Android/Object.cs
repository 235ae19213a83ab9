// Stand-in for the .NET for Android runtime and JVM: Java.Lang.Object, the managed side of a Java
// object, and the platform's peer classes that the binding names.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>
		/// A managed subclass (an app's class) gets a Java peer of its own class.
		/// </summary>
		public Object ()
		{
			handle = JNIEnv.NewPeer (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = JNIEnv.Adopt (this, handle, transfer);
		}

		public IntPtr Handle => handle;

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.Drop (this, handle);
			handle = IntPtr.Zero;
		}

		/// <summary>
		/// The managed peer of the handle where it has one; else a wrapper: the managed type of its
		/// Java class (an app's class whose peer was disposed) through its handle constructor, the
		/// invoker that an interface's [Register] names, or the class's handle constructor.
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = JNIEnv.PeerOf (handle);
			if (peer != null) {
				JNIEnv.Release (handle, transfer);
				return (T) (object) peer;
			}
			var type = JNIEnv.PeerTypeOf (handle) ?? typeof (T);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)!;
			// A type without an (IntPtr, JniHandleOwnership) constructor throws
			// MissingMethodException straight from Activator here; the .NET for Android runtime
			// instead throws a NotSupportedException saying it cannot activate the instance from
			// the native handle, with the MissingMethodException as its inner exception.
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null)!;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : Object
	{
		protected Throwable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw=true)]
	public class Thread : Object
	{
		protected Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw=true)]
	public class StringBuilder : Object
	{
		protected StringBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Net
{
	[Register ("java/net/HttpURLConnection", DoNotGenerateAcw=true)]
	public class HttpURLConnection : Java.Lang.Object
	{
		protected HttpURLConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw=true)]
	public class AtomicBoolean : Java.Lang.Object
	{
		protected AtomicBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : Java.Lang.Object
	{
		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public class Application : Java.Lang.Object
	{
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public class Activity : Java.Lang.Object
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Views
{
	[Register ("android/view/KeyEvent", DoNotGenerateAcw=true)]
	public class KeyEvent : Java.Lang.Object
	{
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw=true)]
	public class MotionEvent : Java.Lang.Object
	{
		protected MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/Window", DoNotGenerateAcw=true)]
	public class Window : Java.Lang.Object
	{
		protected Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
