using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Action {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleActionFactory']"
	[Register ("com/prisatix/android/lifecycle/action/LifecycleActionFactory", "", "Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactoryInvoker")]
	public interface ILifecycleActionFactory : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleActionFactory']/method[@name='createActivityLifecycleAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.prisatix.android.useraction.DTXAutoActionWrapper'] and parameter[3][@type='com.prisatix.android.agent.measurement.MeasurementPoint']]"
		[global::Android.Runtime.Register ("createActivityLifecycleAction", "(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/action/LifecycleAction;", "GetCreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_DTXAutoActionWrapper_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction CreateActivityLifecycleAction (string p0, global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper p1, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p2);
	}
}
