/*
 * Declares an observer notified with an AppStartAction through onAppStartCompleted.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Appstart {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstart']/interface[@name='AppStartActionObserver']"
	[Register ("com/prisatix/android/lifecycle/appstart/AppStartActionObserver", "", "Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserverInvoker")]
	public interface IAppStartActionObserver : IJavaObject {
		/// <summary>
		/// AppStartAction is a concrete class here, unlike ILifecycleActionObserver, whose callback
		/// receives the ILifecycleAction interface.
		/// </summary>
		[global::Android.Runtime.Register ("onAppStartCompleted", "(Lcom/prisatix/android/lifecycle/appstart/AppStartAction;)V", "GetOnAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserverInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnAppStartCompleted (global::Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction p0);
	}
}
