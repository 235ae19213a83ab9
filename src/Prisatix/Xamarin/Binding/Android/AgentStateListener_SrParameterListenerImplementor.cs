/*
 * Lets managed code supply an SrParameterListener to Java through a .NET event: the object creates
 * its own Java peer, and each onSrParameterReady call fires Handler with the stored sender and
 * both callback values wrapped in AgentStateListenerSrParameterEventArgs.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android
{
	[Register ("mono/com/prisatix/android/agent/AgentStateListener_SrParameterListenerImplementor")]
	internal sealed class IAgentStateListenerSrParameterListenerImplementor : global::Java.Lang.Object, IAgentStateListenerSrParameterListener
	{
		object sender;

		public EventHandler<AgentStateListenerSrParameterEventArgs> Handler;

		public IAgentStateListenerSrParameterListenerImplementor (object sender) :
			base (JNIEnv.StartCreateInstance ("mono/com/prisatix/android/agent/AgentStateListener_SrParameterListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java instance is started in the base constructor argument and finished here,
			// once Handle is set.
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnSrParameterReady (global::Prisatix.Xamarin.Binding.Android.Data.Session? p0, string? p1)
		{
			// Copying Handler first means a handler removed between the null check and the call
			// cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new AgentStateListenerSrParameterEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IAgentStateListenerSrParameterListenerImplementor value)
		{
			// True when no handler is attached.
			return value.Handler == null;
		}
	}

	public class AgentStateListenerSrParameterEventArgs : global::System.EventArgs
	{
		public AgentStateListenerSrParameterEventArgs (global::Prisatix.Xamarin.Binding.Android.Data.Session? p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		global::Prisatix.Xamarin.Binding.Android.Data.Session? p0;
		public global::Prisatix.Xamarin.Binding.Android.Data.Session? P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}
}
