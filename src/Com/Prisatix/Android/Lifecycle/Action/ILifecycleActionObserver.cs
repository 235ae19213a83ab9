/*
 * Declares a callback through which Java code passes an ILifecycleAction to an observer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Action {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleActionObserver']"
	[Register ("com/prisatix/android/lifecycle/action/LifecycleActionObserver", "", "Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserverInvoker")]
	public interface ILifecycleActionObserver : IJavaObject {
		/// <summary>
		/// The action arrives as an object reference and is wrapped as ILifecycleAction, so the
		/// observer works with the interface rather than a concrete class.
		/// </summary>
		[global::Android.Runtime.Register ("onActivityLifecycleAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;)V", "GetOnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserverInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnActivityLifecycleAction (global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0);
	}
}
