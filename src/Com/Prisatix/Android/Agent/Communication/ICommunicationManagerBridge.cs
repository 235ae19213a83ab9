/*
 * Declares the managed view of a Java interface with three void operations. Each Register
 * attribute maps a member to a Java method name and a JNI signature, and names the connector on
 * ICommunicationManagerBridgeInvoker that supplies Java-to-managed callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Communication {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.communication']/interface[@name='CommunicationManagerBridge']"
	[Register ("com/prisatix/android/agent/communication/CommunicationManagerBridge", "", "Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridgeInvoker")]
	public interface ICommunicationManagerBridge : IJavaObject {
		/// <summary>
		/// The signature (String, ServerConfiguration)V sends p0 as a java.lang.String and p1 as
		/// the wrapped object's Java reference, and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("start", "(Ljava/lang/String;Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetStart_Ljava_lang_String_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler:Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridgeInvoker, Prisatix.Xamarin.Binding.Android")]
		void Start (string p0, global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p1);

		[global::Android.Runtime.Register ("updateConfigurationInNewAgent", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "GetUpdateConfigurationInNewAgent_Lcom_prisatix_android_agent_conf_ServerConfiguration_Handler:Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridgeInvoker, Prisatix.Xamarin.Binding.Android")]
		void UpdateConfigurationInNewAgent (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0);

		/// <summary>
		/// The (I)V signature passes p0 as a Java int, so a C# int crosses unchanged with no object
		/// wrapping.
		/// </summary>
		[global::Android.Runtime.Register ("updateServerId", "(I)V", "GetUpdateServerId_IHandler:Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridgeInvoker, Prisatix.Xamarin.Binding.Android")]
		void UpdateServerId (int p0);
	}
}
