/*
 * Declares a collector that takes an Android Activity and returns a ScreenMetrics object for it.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking.metrics']/interface[@name='ScreenMetricsCollector']"
	[Register ("com/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetricsCollector", "", "Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.IScreenMetricsCollectorInvoker")]
	public interface IScreenMetricsCollector : IJavaObject {
		/// <summary>
		/// The argument is an android.app.Activity, so a managed Activity is passed by its Java
		/// handle, and the returned reference is wrapped as ScreenMetrics.
		/// </summary>
		[global::Android.Runtime.Register ("collectMetrics", "(Landroid/app/Activity;)Lcom/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetrics;", "GetCollectMetrics_Landroid_app_Activity_Handler:Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.IScreenMetricsCollectorInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.ScreenMetrics CollectMetrics (global::Android.App.Activity p0);
	}
}
