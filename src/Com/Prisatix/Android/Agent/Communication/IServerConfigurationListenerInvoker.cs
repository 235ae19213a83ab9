/*
 * Wraps a Java object implementing ServerConfigurationListener so managed code can call it, and
 * holds the static callback that routes Java calls into a managed implementation. The constructor
 * checks the handle and keeps the object's class as a global reference. The first outgoing call
 * looks up the method ID on that class, and Dispose releases the reference. Incoming calls go
 * through the cached delegate, which turns JNI references into managed objects before calling the
 * interface method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Communication {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.communication']/interface[@name='ServerConfigurationListener']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/communication/ServerConfigurationListener", DoNotGenerateAcw=true)]
	internal class IServerConfigurationListenerInvoker : global::Java.Lang.Object, global::Com.Prisatix.Android.Agent.Communication.IServerConfigurationListener {

		/// <summary>
		/// Shared per-type JNI metadata for the Java interface; java_class_ref and JniPeerMembers
		/// both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/communication/ServerConfigurationListener", typeof (IServerConfigurationListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance and
		/// IntPtr.Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Prisatix.Android.Agent.Communication.IServerConfigurationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Communication.IServerConfigurationListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the handle does not
		/// implement the interface, so the constructor rejects it before anything is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				             JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.communication.ServerConfigurationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it makes a second Dispose skip the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IServerConfigurationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for the invoker's lifetime and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
#pragma warning disable 0169
		static Delegate GetOnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
		{
			// The delegate is built on first request and kept in a static field, so one delegate
			// serves every instance and stays reachable while native code holds it.
			if (cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
				cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_);
			return cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		}

		static void n_OnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both references belong to the calling Java frame, so
			// the managed wrappers must not release them.
			global::Com.Prisatix.Android.Agent.Communication.IServerConfigurationListener __this = global::Java.Lang.Object.GetObject<global::Com.Prisatix.Android.Agent.Communication.IServerConfigurationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnServerConfigurationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		public unsafe void OnServerConfigurationChanged (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0)
		{
			// The method ID is looked up once per invoker on class_ref and reused for later calls.
			if (id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == IntPtr.Zero)
				id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNIEnv.GetMethodID (class_ref, "onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V");
			JValue* __args = stackalloc JValue [1];
			// A null p0 is sent as a Java null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_, __args);
		}
	}

}
