/*
 * Wraps a Java SrParameterListener so managed code can call onSrParameterReady on it, and routes
 * Java calls of that method to a managed implementation. It follows the same pattern as the
 * AgentStateListener invoker: a type check in Validate, a global reference to the object's runtime
 * class for method lookup, and a cached delegate for the Java-to-managed path. Unlike the other
 * callbacks, one argument is a Java String, so it needs its own conversion in each direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener.SrParameterListener']"
	[Register ("com/prisatix/android/agent/AgentStateListener$SrParameterListener", DoNotGenerateAcw=true)]
	internal partial class IAgentStateListenerSrParameterListenerInvoker : global::Java.Lang.Object, IAgentStateListenerSrParameterListener {
		/// <summary>
		/// Keyed by the nested interface's JNI name, where $ separates AgentStateListener from
		/// SrParameterListener; the error text in Validate uses the dotted Java form instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/AgentStateListener$SrParameterListener", typeof (IAgentStateListenerSrParameterListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class; Dispose releases it and sets it to zero.
		/// </summary>
		IntPtr class_ref;

		public static IAgentStateListenerSrParameterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAgentStateListenerSrParameterListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.AgentStateListener.SrParameterListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAgentStateListenerSrParameterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class local reference is promoted to a global one and freed at once, as in the
			// AgentStateListener invoker.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_Handler ()
		{
			if (cb_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ == null)
				cb_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_);
			return cb_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
		}

		/// <summary>
		/// The Session handle becomes a managed peer, while the String handle is copied into a .NET
		/// string by GetString; DoNotTransfer leaves both references with the caller.
		/// </summary>
		static void n_OnSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Data.Session? p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSrParameterReady (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_;
		public unsafe void OnSrParameterReady (global::Prisatix.Xamarin.Binding.Android.Data.Session? p0, string? p1)
		{
			if (id_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ == IntPtr.Zero)
				id_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSrParameterReady", "(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V");
			// The managed string is copied into a new Java String local reference, which has to be
			// freed after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_, __args);
			// The reference is freed only after CallVoidMethod returns, because Java reads the
			// string during the call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
