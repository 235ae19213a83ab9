/*
 * Declares a listener that receives ScreenMetrics, the same type
 * IScreenMetricsCollector.CollectMetrics returns.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking.metrics']/interface[@name='ScreenMetricsListener']"
	[Register ("com/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetricsListener", "", "Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.IScreenMetricsListenerInvoker")]
	public interface IScreenMetricsListener : IJavaObject {
		/// <summary>
		/// The void return means the listener hands nothing back, so the Java caller gets no result
		/// from delivering the metrics.
		/// </summary>
		[global::Android.Runtime.Register ("onScreenMetrics", "(Lcom/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetrics;)V", "GetOnScreenMetrics_Lcom_prisatix_android_lifecycle_activitytracking_metrics_ScreenMetrics_Handler:Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.IScreenMetricsListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnScreenMetrics (global::Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics.ScreenMetrics p0);
	}
}
