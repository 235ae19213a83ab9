/*
 * Adapts a C# EventHandler into a Java-visible listener: each onServerConfigurationChanged call
 * raises Handler with the stored sender and a ServerConfigurationEventArgs.
 */
#pragma warning disable 1591

using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Prisatix.Android.Agent.Communication {
	// This class is provided as a hook into the managed world.
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.communication']/interface[@name='ServerConfigurationListener']"
	[Register("mono/com/prisatix/android/agent/communication/ServerConfigurationListenerImplementor")]
	internal sealed class IServerConfigurationListenerImplementor : Java.Lang.Object, IServerConfigurationListener {

		object sender;

		/// <summary>
		/// The base constructor takes ownership of the new Java instance's local reference;
		/// FinishCreateInstance then completes it with the no-argument signature.
		/// </summary>
		public IServerConfigurationListenerImplementor (object sender): base (JNIEnv.StartCreateInstance ("mono/com/prisatix/android/agent/communication/ServerConfigurationListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169

		public EventHandler<global::Com.Prisatix.Android.Agent.Communication.ServerConfigurationEventArgs> Handler;

		public void OnServerConfigurationChanged (global::Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration p0)
		{
			// Reading Handler once into __h keeps the null check and the call on the same
			// delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Prisatix.Android.Agent.Communication.ServerConfigurationEventArgs (p0));
		}
		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IServerConfigurationListenerImplementor value)
		{
			return value.Handler == null;
		}
#pragma warning restore 0169
	}
}
