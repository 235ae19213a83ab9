/*
 * Binds Java's AgentServiceLocator interface: one void method, one returning a bridge object and
 * one returning a boolean, each mapped to Java by its Register attribute.
 */
namespace Com.Prisatix.Android.Mixed {
	[global::Android.Runtime.Register ("com/prisatix/android/mixed/AgentServiceLocator", "", "Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker")]
	public interface IAgentServiceLocator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.Xamarin.Binding.Android")]
		void Init ();

		/// <summary>
		/// The result is an interface type, so the invoker converts it with GetObject and
		/// TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("provideCommunicationManagerBridge", "()Lcom/prisatix/android/agent/communication/CommunicationManagerBridge;", "GetProvideCommunicationManagerBridgeHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Com.Prisatix.Android.Agent.Communication.ICommunicationManagerBridge ProvideCommunicationManagerBridge ();

		/// <summary>
		/// A Z result is read with CallBooleanMethod and returned unconverted.
		/// </summary>
		[global::Android.Runtime.Register ("useMixedAgent", "()Z", "GetUseMixedAgentHandler:Com.Prisatix.Android.Mixed.IAgentServiceLocatorInvoker, Prisatix.Xamarin.Binding.Android")]
		bool UseMixedAgent ();
	}
}
