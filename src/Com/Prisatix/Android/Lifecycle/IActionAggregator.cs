/*
 * Declares two operations on lifecycle actions. DetermineUserAction produces a
 * DTXAutoActionWrapper from a string and a MeasurementPoint. AggregateAction takes an
 * ILifecycleAction, an IUserAction and a LifecycleController together.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle']/interface[@name='ActionAggregator']"
	[Register ("com/prisatix/android/lifecycle/ActionAggregator", "", "Com.Prisatix.Android.Lifecycle.IActionAggregatorInvoker")]
	public interface IActionAggregator : IJavaObject {
		/// <summary>
		/// The three object references are passed in the order action, user action, controller, and
		/// the void signature returns nothing to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("aggregateAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V", "GetAggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler:Com.Prisatix.Android.Lifecycle.IActionAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
		void AggregateAction (global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0, global::Com.Prisatix.Android.Useraction.IUserAction p1, global::Com.Prisatix.Android.Lifecycle.LifecycleController p2);

		/// <summary>
		/// Returns a DTXAutoActionWrapper, the same type that
		/// ILifecycleActionFactory.CreateActivityLifecycleAction accepts alongside a string and a
		/// MeasurementPoint.
		/// </summary>
		[global::Android.Runtime.Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/DTXAutoActionWrapper;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.IActionAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper DetermineUserAction (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1);
	}
}
