/*
 * Wraps a Java object that implements the com.prisatix AgentStateListener interface so managed
 * code can use it as an IAgentStateListener, and also holds the callbacks that route Java calls
 * into a managed implementation. The constructor first checks the handle's Java type, then keeps a
 * global reference to the object's runtime class. Each outgoing method resolves its JNI method ID
 * on that class once, packs its arguments into a stack array and calls the Java method. Each n_
 * method works the other way: it wraps the raw JNI handles as managed peers and calls the matching
 * interface method on the managed object behind native__this. Dispose releases the class
 * reference.
 */
using System;
using Android.App;
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Data;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']"
	[Register ("com/prisatix/android/agent/AgentStateListener", DoNotGenerateAcw=true)]
	internal partial class IAgentStateListenerInvoker : global::Java.Lang.Object, IAgentStateListener {
		/// <summary>
		/// Peer metadata keyed by the Java interface's JNI name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one static instance, which every invoker of this type
		/// shares.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/AgentStateListener", typeof (IAgentStateListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the object's concrete class; only Validate
		/// uses it, for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance runtime class held in class_ref rather than the interface
		/// class, so the threshold seen by the base type is the object's actual Java class; it is
		/// zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, set in the constructor
		/// and released in Dispose; every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to its managed IAgentStateListener peer through the runtime's object
		/// lookup; transfer says whether the returned wrapper takes over the JNI reference.
		/// </summary>
		public static IAgentStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAgentStateListener> (handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base constructor argument, so a handle of the wrong Java type
		/// is rejected before any peer is built or any reference is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the object's real Java class, so a handle to a java.lang.String
			// would read "Unable to convert instance of type 'java.lang.String' to type
			// 'com.prisatix.android.agent.AgentStateListener'."
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.AgentStateListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference before the base type disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef, so the same
			// reference is never deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is only set once the base constructor returns, which is why the class lookup
		/// happens in the body and not in the initializer.
		/// </summary>
		public IAgentStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only until the current JNI
			// frame ends, so it is promoted to a global one that the invoker can keep.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed right away so that repeated construction does not fill
			// the JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of onAgentStarted; because the field is
		/// static, one delegate serves every instance.
		/// </summary>
		static Delegate cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable wrapper around n_OnAgentStarted the first time it is asked
		/// for and returns the same delegate afterwards; the cast fixes its shape to match
		/// n_OnAgentStarted: the JNI environment, the Java this and four object handles, with no
		/// return value.
		/// </summary>
		static Delegate GetOnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_Handler ()
		{
			if (cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ == null)
				cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_);
			return cb_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_;
		}

		/// <summary>
		/// Entry point from Java: native__this is the Java object whose managed peer implements
		/// IAgentStateListener, and native_p0 to native_p3 are raw references to the Application,
		/// Configuration, ServerConfiguration and PrivacyRules arguments.
		/// </summary>
		static void n_OnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// DoNotTransfer on every lookup leaves ownership of the incoming references with the
			// JNI caller, so these wrappers do not delete them.
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Application p0 = global::Java.Lang.Object.GetObject<global::Android.App.Application> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.Configuration p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.Configuration> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p2 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p3 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAgentStarted (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance because it is looked up on this instance's class_ref; zero
		/// means it has not been resolved yet.
		/// </summary>
		IntPtr id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_;
		public unsafe void OnAgentStarted (global::Android.App.Application p0, global::Prisatix.Xamarin.Binding.Android.Conf.Configuration p1, global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p2, global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p3)
		{
			// The JNI signature lists the four object parameters in order, with V for a void
			// return; it must match the Java method exactly or the lookup fails.
			if (id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ == IntPtr.Zero)
				id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_ = JNIEnv.GetMethodID (class_ref, "onAgentStarted", "(Landroid/app/Application;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/conf/PrivacyRules;)V");
			// Arguments go in a stack-allocated JValue array whose order and length, four, must
			// follow the signature above; the array lives only for this call.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_, __args);
		}

		/// <summary>
		/// Same lazy caching pattern as onAgentStarted, here for onNewSessionStarted.
		/// </summary>
		static Delegate cb_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
#pragma warning disable 0169
		/// <summary>
		/// The marshal shape differs in its third argument: p2 is an int passed by value, not an
		/// object handle.
		/// </summary>
		static Delegate GetOnNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_Handler ()
		{
			if (cb_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ == null)
				cb_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_OnNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_);
			return cb_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
		}

		/// <summary>
		/// p2 arrives as a plain int and is passed straight through; only the three object
		/// arguments need a peer lookup, and p3 is wrapped as the nested SrParameterListener
		/// interface.
		/// </summary>
		static void n_OnNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Data.Session p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener p3 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewSessionStarted (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
		public unsafe void OnNewSessionStarted (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0, global::Prisatix.Xamarin.Binding.Android.Data.Session p1, int p2, global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener p3)
		{
			if (id_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ == IntPtr.Zero)
				id_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ = JNIEnv.GetMethodID (class_ref, "onNewSessionStarted", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/data/Session;ILcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// new JValue(int) stores the number as a JNI int, so a value such as 3 reaches Java
			// unchanged, with no reference to free afterwards.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_, __args);
		}

		/// <summary>
		/// Handler cache for the single-argument onServerConfigurationChanged callback.
		/// </summary>
		static Delegate cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
#pragma warning disable 0169
		static Delegate GetOnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler ()
		{
			if (cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == null)
				cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_);
			return cb_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		}

		/// <summary>
		/// Wraps the one ServerConfiguration handle and forwards it; as elsewhere, the incoming
		/// references stay owned by the Java caller.
		/// </summary>
		static void n_OnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnServerConfigurationChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_;
		public unsafe void OnServerConfigurationChanged (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0)
		{
			if (id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ == IntPtr.Zero)
				id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_ = JNIEnv.GetMethodID (class_ref, "onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V");
			// One-slot array for the single ServerConfiguration argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_, __args);
		}

		/// <summary>
		/// Handler cache for onServerIdForceChanged, whose only argument is an int.
		/// </summary>
		static Delegate cb_onServerIdForceChanged_I;
#pragma warning disable 0169
		static Delegate GetOnServerIdForceChanged_IHandler ()
		{
			if (cb_onServerIdForceChanged_I == null)
				cb_onServerIdForceChanged_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnServerIdForceChanged_I);
			return cb_onServerIdForceChanged_I;
		}

		/// <summary>
		/// No peer lookup is needed for p0; only the Java this is resolved to its managed listener.
		/// </summary>
		static void n_OnServerIdForceChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnServerIdForceChanged (p0);
		}
#pragma warning restore 0169

		IntPtr id_onServerIdForceChanged_I;
		public unsafe void OnServerIdForceChanged (int p0)
		{
			// "(I)V" means one int parameter and a void return.
			if (id_onServerIdForceChanged_I == IntPtr.Zero)
				id_onServerIdForceChanged_I = JNIEnv.GetMethodID (class_ref, "onServerIdForceChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onServerIdForceChanged_I, __args);
		}

		/// <summary>
		/// Handler cache for onSessionStatusChanged, which takes three object arguments.
		/// </summary>
		static Delegate cb_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
#pragma warning disable 0169
		static Delegate GetOnSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_Handler ()
		{
			if (cb_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ == null)
				cb_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_);
			return cb_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
		}

		/// <summary>
		/// Resolves the Session, ServerConfiguration and SrParameterListener handles in that order;
		/// the order differs from onNewSessionStarted, where ServerConfiguration comes first.
		/// </summary>
		static void n_OnSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListener __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Data.Session p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p1 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener p2 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSessionStatusChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onSessionStatusChanged, resolved lazily like the others.
		/// </summary>
		IntPtr id_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_;
		public unsafe void OnSessionStatusChanged (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p1, global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener p2)
		{
			if (id_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ == IntPtr.Zero)
				id_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_ = JNIEnv.GetMethodID (class_ref, "onSessionStatusChanged", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V");
			// Three slots, in the Session, ServerConfiguration and listener order that the
			// signature sets.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_, __args);
		}

	}
}
