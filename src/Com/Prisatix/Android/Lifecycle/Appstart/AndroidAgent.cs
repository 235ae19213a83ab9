using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

using Com.Prisatix.Android.Window;
using Com.Prisatix.Android.Lifecycle.Callback;
using Com.Prisatix.Android.Lifecycle.Appstate;
using Com.Prisatix.Android.Lifecycle.Appstart;
using Com.Prisatix.Android.Agent.Communication;
using Com.Prisatix.Android.Mixed;
using Com.Prisatix.Android.Ragetap.Detection;
using Android.App;
using Android.Views;
using Java.Lang;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Comm;
using Prisatix.Xamarin.Binding.Android.Data;

namespace Com.Prisatix.Android.Lifecycle.Appstart
{
    /// <summary>
    /// The third Register argument names the invoker type that wraps Java objects implementing this
    /// interface; renaming the invoker without updating this string breaks the marshalling of Java
    /// instances.
    /// </summary>
    [global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartAggregator", "", "Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker")]
    public interface IAppStartAggregator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// The JNI signature must match the Java method exactly; the runtime resolves the Java
        /// method by this name and descriptor, so any change here breaks dispatch to or from Java.
        /// </summary>
        [global::Android.Runtime.Register ("aggregatePlaceholder", "(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)V", "GetAggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
        void AggregatePlaceholder (global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment p0);

        /// <summary>
        /// The return descriptor names DTXAutoActionWrapper in the useraction package, while the
        /// first parameter is a plain Java string, so a null name passes through as a Java null.
        /// </summary>
        [global::Android.Runtime.Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/DTXAutoActionWrapper;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper DetermineUserAction (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1);

    }

}

namespace Com.Prisatix.Android.Lifecycle.Appstate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstate']/interface[@name='ApplicationStateListener']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstate/ApplicationStateListener", "", "Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker")]
	public interface IApplicationStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// OnBackground and OnForeground are dispatched by name and the ()V descriptor; each
		/// handler string points at the invoker's static getter that builds the callback.
		/// </summary>
		[global::Android.Runtime.Register ("onBackground", "()V", "GetOnBackgroundHandler:Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnBackground ();

		/// <summary>
		/// The handler name differs from the OnBackground one only by its method part; both must
		/// resolve to distinct getters on the invoker.
		/// </summary>
		[global::Android.Runtime.Register ("onForeground", "()V", "GetOnForegroundHandler:Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnForeground ();

	}
}

namespace Com.Prisatix.Android.Lifecycle.Callback
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.callback']/interface[@name='ComponentIdentifier']"
    [global::Android.Runtime.Register ("com/prisatix/android/lifecycle/callback/ComponentIdentifier", "", "Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifierInvoker")]
    [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
    public interface IComponentIdentifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.callback']/interface[@name='ComponentIdentifier']/method[@name='obtainIdentity' and count(parameter)=1 and parameter[1][@type='T']]"
        [global::Android.Runtime.Register ("obtainIdentity", "(Ljava/lang/Object;)Lcom/prisatix/android/lifecycle/callback/ComponentIdentity;", "GetObtainIdentity_Ljava_lang_Object_Handler:Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifierInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Lifecycle.Callback.ComponentIdentity ObtainIdentity (global::Java.Lang.Object p0);
    }
}

namespace Com.Prisatix.Android.Mixed {
	/// <summary>
	/// This contract is reached from Java through its registered name, so the Java package path and
	/// interface name here must stay in step with the Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/mixed/AgentServiceLocator", "", "Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker")]
	public interface IAgentServiceLocator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Init takes no arguments and returns nothing, matching the ()V descriptor; callers on
		/// either side depend on that exact shape.
		/// </summary>
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.Xamarin.Binding.Android")]
		void Init ();

		/// <summary>
		/// The descriptor returns CommunicationManagerBridge from the agent communication package,
		/// which is bound to ICommunicationManagerBridge on the .NET side.
		/// </summary>
		[global::Android.Runtime.Register ("provideCommunicationManagerBridge", "()Lcom/prisatix/android/agent/communication/CommunicationManagerBridge;", "GetProvideCommunicationManagerBridgeHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge ProvideCommunicationManagerBridge ();

		/// <summary>
		/// The Z return type is Java boolean and maps to bool; changing the .NET return type
		/// requires changing the descriptor too.
		/// </summary>
		[global::Android.Runtime.Register ("useMixedAgent", "()Z", "GetUseMixedAgentHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.Xamarin.Binding.Android")]
		bool UseMixedAgent ();
	}
}

namespace Com.Prisatix.Android.Ragetap.Detection {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/interface[@name='RageTapListener']"
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/detection/RageTapListener", "", "Com.Prisatix.Android.Ragetap.Detection.IRageTapListenerInvoker")]
	public interface IRageTapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The trailing Z in the descriptor maps the Java boolean to the third parameter;
		/// reordering parameters here without changing the descriptor makes the Java side call a
		/// different method or none.
		/// </summary>
		[global::Android.Runtime.Register ("onRageTap", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/ragetap/detection/RageTap;Z)V", "GetOnRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_ZHandler:Com.Prisatix.Android.Ragetap.Detection.IRageTapListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnRageTap (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, global::Com.Prisatix.Android.Ragetap.Detection.RageTap p1, bool p2);
	}
}

namespace Com.Prisatix.Android.Useraction {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='ActionNameCustomizer']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/ActionNameCustomizer", "", "Com.Prisatix.Android.Useraction.IActionNameCustomizerInvoker")]
	public interface IActionNameCustomizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Both the argument and the result cross as Java strings; a null result returned from .NET
		/// reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("customize", "(Ljava/lang/String;)Ljava/lang/String;", "GetCustomize_Ljava_lang_String_Handler:Com.Prisatix.Android.Useraction.IActionNameCustomizerInvoker, Prisatix.Xamarin.Binding.Android")]
		string Customize (string p0);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/UserAction", "", "Com.Prisatix.Android.Useraction.IUserActionInvoker")]
	public interface IUserAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// A property getter carries the Register attribute on get because Java exposes isFinalized
		/// as a method; the property has no setter, so the Java side has none to call.
		/// </summary>
		bool IsFinalized {
			[global::Android.Runtime.Register ("isFinalized", "()Z", "GetIsFinalizedHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")] get;
		}

		int ServerId {
			[global::Android.Runtime.Register ("getServerId", "()I", "GetGetServerIdHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")] get;
		}

		/// <summary>
		/// The getter returns the Java Session type, bound here to the Data namespace class rather
		/// than a type in this namespace.
		/// </summary>
		global::Prisatix.Xamarin.Binding.Android.Data.Session Session {
			[global::Android.Runtime.Register ("getSession", "()Lcom/prisatix/android/agent/data/Session;", "GetGetSessionHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")] get;
		}

		/// <summary>
		/// The J descriptor is a Java long, mapped to a 64-bit long; narrowing it to int would lose
		/// values above the 32-bit range.
		/// </summary>
		long TagId {
			[global::Android.Runtime.Register ("getTagId", "()J", "GetGetTagIdHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")] get;
		}

		/// <summary>
		/// The descriptor names com/prisatix/android/agent/CustomSegment, which is bound to the
		/// CustomSegment class in the binding namespace.
		/// </summary>
		[global::Android.Runtime.Register ("addChildEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetAddChildEvent_Lcom_prisatix_android_agent_CustomSegment_Handler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void AddChildEvent (global::Prisatix.Xamarin.Binding.Android.CustomSegment p0);

		/// <summary>
		/// Both key and value cross as Java strings; this overload is the only ReportValue on this
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void ReportValue (string p0, string p1);

		/// <summary>
		/// StartTimer has two overloads that differ only by the (I) descriptor; each needs its own
		/// handler name, so they must not share one.
		/// </summary>
		[global::Android.Runtime.Register ("startTimer", "()V", "GetStartTimerHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void StartTimer ();

		/// <summary>
		/// The int overload registers a handler with an _I suffix so it resolves apart from the
		/// parameterless StartTimer.
		/// </summary>
		[global::Android.Runtime.Register ("startTimer", "(I)V", "GetStartTimer_IHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void StartTimer (int p0);

		/// <summary>
		/// A separate Java method from both StartTimer overloads, with its own ()V descriptor and
		/// handler.
		/// </summary>
		[global::Android.Runtime.Register ("startTimerIfNeeded", "()V", "GetStartTimerIfNeededHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void StartTimerIfNeeded ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserActionFactory']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/UserActionFactory", "", "Com.Prisatix.Android.Useraction.IUserActionFactoryInvoker")]
	public interface IUserActionFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The factory takes a name and a MeasurementPoint and returns the UserAction interface,
		/// which binds to IUserAction here.
		/// </summary>
		[global::Android.Runtime.Register ("createUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;", "GetCreateUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Useraction.IUserActionFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Com.Prisatix.Android.Useraction.IUserAction CreateUserAction (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1);
	}
}

namespace Com.Prisatix.Android.Window
{
    /// <summary>
    /// Listener interfaces in this namespace are implemented by Java objects and wrapped through
    /// the named invoker types.
    /// </summary>
    [global::Android.Runtime.Register ("com/prisatix/android/window/OnKeyEventListener", "", "Com.Prisatix.Android.Window.IOnKeyEventListenerInvoker")]
    public interface IOnKeyEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The descriptor takes an android.view.KeyEvent, bound to Android.Views.KeyEvent.
        /// </summary>
        [global::Android.Runtime.Register ("onKeyEvent", "(Landroid/view/KeyEvent;)V", "GetOnKeyEvent_Landroid_view_KeyEvent_Handler:Com.Prisatix.Android.Window.IOnKeyEventListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnKeyEvent (global::Android.Views.KeyEvent p0);
    }

    /// <summary>
    /// The touch listener mirrors the key listener but takes a MotionEvent, per its descriptor.
    /// </summary>
    [global::Android.Runtime.Register ("com/prisatix/android/window/OnTouchEventListener", "", "Com.Prisatix.Android.Window.IOnTouchEventListenerInvoker")]
    public interface IOnTouchEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The MotionEvent argument is bound to Android.Views.MotionEvent; the descriptor and the
        /// parameter type must stay in step.
        /// </summary>
        [global::Android.Runtime.Register ("onTouchEvent", "(Landroid/view/MotionEvent;)V", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Prisatix.Android.Window.IOnTouchEventListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnTouchEvent (global::Android.Views.MotionEvent p0);
    }

    /// <summary>
    /// The factory produces both listener kinds; only the touch listener needs the window passed
    /// in.
    /// </summary>
    [global::Android.Runtime.Register ("com/prisatix/android/window/WindowListenerFactory", "", "Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker")]
    public interface IWindowListenerFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Takes no arguments and returns the key listener interface, per the descriptor.
        /// </summary>
        [global::Android.Runtime.Register ("generateOnKeyEventListener", "()Lcom/prisatix/android/window/OnKeyEventListener;", "GetGenerateOnKeyEventListenerHandler:Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Window.IOnKeyEventListener GenerateOnKeyEventListener ();

        /// <summary>
        /// The Window argument is android.view.Window, bound to Android.Views.Window; the result is
        /// the touch listener interface.
        /// </summary>
        [global::Android.Runtime.Register ("generateOnTouchEventListener", "(Landroid/view/Window;)Lcom/prisatix/android/window/OnTouchEventListener;", "GetGenerateOnTouchEventListener_Landroid_view_Window_Handler:Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Window.IOnTouchEventListener GenerateOnTouchEventListener (global::Android.Views.Window p0);
    }
}

namespace Prisatix.Xamarin.Binding.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/AgentStateListener", "", "Prisatix.Xamarin.Binding.Android.IAgentStateListenerInvoker")]
    public interface IAgentStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']/method[@name='onAgentStarted' and count(parameter)=4 and parameter[1][@type='android.app.Application'] and parameter[2][@type='com.prisatix.android.agent.conf.Configuration'] and parameter[3][@type='com.prisatix.android.agent.conf.ServerConfiguration'] and parameter[4][@type='com.prisatix.android.agent.conf.PrivacyRules']]"
        [global::Android.Runtime.Register ("onAgentStarted", "(Landroid/app/Application;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/conf/PrivacyRules;)V", "GetOnAgentStarted_Landroid_app_Application_Lcom_prisatix_android_agent_conf_Configuration_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_conf_PrivacyRules_Handler:Prisatix.Xamarin.Binding.Android.IAgentStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnAgentStarted (global::Android.App.Application p0, global::Prisatix.Xamarin.Binding.Android.Conf.Configuration p1, global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p2, global::Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']/method[@name='onNewSessionStarted' and count(parameter)=4 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration'] and parameter[2][@type='com.prisatix.android.agent.data.Session'] and parameter[3][@type='int'] and parameter[4][@type='com.prisatix.android.agent.AgentStateListener.SrParameterListener']]"
        [global::Android.Runtime.Register ("onNewSessionStarted", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/data/Session;ILcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V", "GetOnNewSessionStarted_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_data_Session_ILcom_prisatix_android_agent_AgentStateListener_SrParameterListener_Handler:Prisatix.Xamarin.Binding.Android.IAgentStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnNewSessionStarted (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0, global::Prisatix.Xamarin.Binding.Android.Data.Session p1, int p2, global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']/method[@name='onServerConfigurationChanged' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.ServerConfiguration']]"
        [global::Android.Runtime.Register ("onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetOnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler:Prisatix.Xamarin.Binding.Android.IAgentStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnServerConfigurationChanged (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']/method[@name='onServerIdForceChanged' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("onServerIdForceChanged", "(I)V", "GetOnServerIdForceChanged_IHandler:Prisatix.Xamarin.Binding.Android.IAgentStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnServerIdForceChanged (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener']/method[@name='onSessionStatusChanged' and count(parameter)=3 and parameter[1][@type='com.prisatix.android.agent.data.Session'] and parameter[2][@type='com.prisatix.android.agent.conf.ServerConfiguration'] and parameter[3][@type='com.prisatix.android.agent.AgentStateListener.SrParameterListener']]"
        [global::Android.Runtime.Register ("onSessionStatusChanged", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V", "GetOnSessionStatusChanged_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_agent_conf_ServerConfiguration_Lcom_prisatix_android_agent_AgentStateListener_SrParameterListener_Handler:Prisatix.Xamarin.Binding.Android.IAgentStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnSessionStatusChanged (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p1, global::Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListener p2);
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener.SrParameterListener']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/AgentStateListener$SrParameterListener", "", "Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListenerInvoker")]
    public interface IAgentStateListenerSrParameterListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener.SrParameterListener']/method[@name='onSrParameterReady' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.data.Session'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("onSrParameterReady", "(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V", "GetOnSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnSrParameterReady (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, string p1);
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/DTXAction", "", "Prisatix.Xamarin.Binding.Android.IDTXActionInvoker")]
    public interface IDTXAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// isFinished is a Java method bound as a read-only property, so the Register attribute
        /// sits on get.
        /// </summary>
        bool IsFinished {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='isFinished' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isFinished", "()Z", "GetIsFinishedHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
            get;
        }

        /// <summary>
        /// Returns a Java string through a getter method; the property has no setter because Java
        /// offers none.
        /// </summary>
        string RequestTag {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='getRequestTag' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
            get;
        }

        /// <summary>
        /// A separate getter from RequestTag with its own descriptor and handler name.
        /// </summary>
        string RequestTagHeader {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='getRequestTagHeader' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getRequestTagHeader", "()Ljava/lang/String;", "GetGetRequestTagHeaderHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='cancel' and count(parameter)=0]"
        [global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void Cancel ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='leaveAction' and count(parameter)=0]"
        [global::Android.Runtime.Register ("leaveAction", "()V", "GetLeaveActionHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void LeaveAction ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;I)V", "GetReportError_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportError (string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetReportError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportError (string p0, global::Java.Lang.Throwable p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("reportEvent", "(Ljava/lang/String;)V", "GetReportEvent_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportEvent (string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;D)V", "GetReportValue_Ljava_lang_String_DHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, double p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;I)V", "GetReportValue_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;J)V", "GetReportValue_Ljava_lang_String_JHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, long p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='tagRequest' and count(parameter)=1 and parameter[1][@type='java.net.HttpURLConnection']]"
        [System.Obsolete ("deprecated")]
        [global::Android.Runtime.Register ("tagRequest", "(Ljava/net/HttpURLConnection;)V", "GetTagRequest_Ljava_net_HttpURLConnection_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void TagRequest (global::Java.Net.HttpURLConnection p0);
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/ModifiableUserAction", "", "Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker")]
    public interface IModifiableUserAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The getter and setter each map to their own Java method, getActionName and
        /// setActionName, so both carry their own Register attribute.
        /// </summary>
        string ActionName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='getActionName' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getActionName", "()Ljava/lang/String;", "GetGetActionNameHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
            get;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='setActionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setActionName", "(Ljava/lang/String;)V", "GetSetActionName_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='cancel' and count(parameter)=0]"
        [global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void Cancel ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;I)V", "GetReportError_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportError (string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetReportError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportError (string p0, global::Java.Lang.Throwable p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("reportEvent", "(Ljava/lang/String;)V", "GetReportEvent_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportEvent (string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;D)V", "GetReportValue_Ljava_lang_String_DHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, double p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;I)V", "GetReportValue_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;J)V", "GetReportValue_Ljava_lang_String_JHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, long p1);
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='Segment']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/Segment", "", "Prisatix.Xamarin.Binding.Android.ISegmentInvoker")]
    public interface ISegment : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='Segment']/method[@name='createEventData' and count(parameter)=0]"
        [global::Android.Runtime.Register ("createEventData", "()Ljava/lang/StringBuilder;", "GetCreateEventDataHandler:Prisatix.Xamarin.Binding.Android.ISegmentInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Java.Lang.StringBuilder CreateEventData ();
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='SessionReplayComponentProvider']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/SessionReplayComponentProvider", "", "Prisatix.Xamarin.Binding.Android.ISessionReplayComponentProviderInvoker")]
    public interface ISessionReplayComponentProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='SessionReplayComponentProvider']/method[@name='generateAgentStateListener' and count(parameter)=0]"
        [global::Android.Runtime.Register ("generateAgentStateListener", "()Lcom/prisatix/android/agent/AgentStateListener;", "GetGenerateAgentStateListenerHandler:Prisatix.Xamarin.Binding.Android.ISessionReplayComponentProviderInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Prisatix.Xamarin.Binding.Android.IAgentStateListener GenerateAgentStateListener ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='SessionReplayComponentProvider']/method[@name='generateRageTapListener' and count(parameter)=0]"
        [global::Android.Runtime.Register ("generateRageTapListener", "()Lcom/prisatix/android/ragetap/detection/RageTapListener;", "GetGenerateRageTapListenerHandler:Prisatix.Xamarin.Binding.Android.ISessionReplayComponentProviderInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Ragetap.Detection.IRageTapListener GenerateRageTapListener ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='SessionReplayComponentProvider']/method[@name='generateWindowListenerFactory' and count(parameter)=0]"
        [global::Android.Runtime.Register ("generateWindowListenerFactory", "()Lcom/prisatix/android/window/WindowListenerFactory;", "GetGenerateWindowListenerFactoryHandler:Prisatix.Xamarin.Binding.Android.ISessionReplayComponentProviderInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Window.IWindowListenerFactory GenerateWindowListenerFactory ();
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='UserActionModifier']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/UserActionModifier", "", "Prisatix.Xamarin.Binding.Android.IUserActionModifierInvoker")]
    public interface IUserActionModifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='UserActionModifier']/method[@name='modify' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.ModifiableUserAction']]"
        [global::Android.Runtime.Register ("modify", "(Lcom/prisatix/android/agent/ModifiableUserAction;)V", "GetModify_Lcom_prisatix_android_agent_ModifiableUserAction_Handler:Prisatix.Xamarin.Binding.Android.IUserActionModifierInvoker, Prisatix.Xamarin.Binding.Android")]
        void Modify (global::Prisatix.Xamarin.Binding.Android.IModifiableUserAction p0);
    }
}

namespace Prisatix.Xamarin.Binding.Android.Comm
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.comm']/interface[@name='CommunicationProblemListener']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/comm/CommunicationProblemListener", "", "Prisatix.Xamarin.Binding.Android.Comm.ICommunicationProblemListenerInvoker")]
    public interface ICommunicationProblemListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/interface[@name='CommunicationProblemListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:Prisatix.Xamarin.Binding.Android.Comm.ICommunicationProblemListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnError (global::Java.Lang.Throwable p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/interface[@name='CommunicationProblemListener']/method[@name='onFailure' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("onFailure", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.Comm.ICommunicationProblemListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnFailure (int p0, string p1, string p2);
    }
}
