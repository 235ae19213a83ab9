// Stand-in for the .NET for Android runtime and JVM: the attributes and small types that bound code
// names, written from what the binding calls.
using System;
using Android.Runtime;

namespace Android.Runtime
{
	/// <summary>
	/// Names the Java type or member that a managed type or member stands for. On an interface the
	/// third argument names its invoker type; on a member it names the connector that gives the
	/// member's native callback.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string? Signature { get; }

		public string? Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The runtime wraps a callback so that a managed exception becomes a Java one; here Java and
		/// .NET share one stack, so the delegate is handed on as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}

namespace Java.Interop
{
	public interface IJavaPeerable
	{
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters)
		{
		}
	}

	/// <summary>
	/// The Java type of a bound type; its class is looked up the first time it is asked for.
	/// </summary>
	public class JniPeerMembers
	{
		readonly string jniPeerTypeName;
		JniType? jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
		}

		public Type ManagedPeerType { get; }

		public JniType JniPeerType => jniPeerType ??= new JniType (jniPeerTypeName);
	}

	public sealed class JniType
	{
		public JniType (string classname)
		{
			PeerReference = new JniObjectReference (JNIEnv.FindClass (classname));
		}

		public JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}
}
