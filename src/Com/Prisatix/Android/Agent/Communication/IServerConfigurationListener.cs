/*
 * Declares a one-method listener through which Java code reports a ServerConfiguration. Java
 * callers reach a managed implementation through IServerConfigurationListenerInvoker, and
 * IServerConfigurationListenerImplementor adapts it to a C# event handler.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Communication {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.communication']/interface[@name='ServerConfigurationListener']"
	[Register ("com/prisatix/android/agent/communication/ServerConfigurationListener", "", "Com.Prisatix.Android.Agent.Communication.IServerConfigurationListenerInvoker")]
	public interface IServerConfigurationListener : IJavaObject {
		/// <summary>
		/// Receives the configuration; a null p0 on the managed side arrives as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetOnServerConfigurationChanged_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler:Com.Prisatix.Android.Agent.Communication.IServerConfigurationListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnServerConfigurationChanged (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0);
	}
}
