/*
 * Declares a source of MeasurementPoint values that are taken on demand through Measure.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Measurement {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.measurement']/interface[@name='MeasurementProvider']"
	[Register ("com/prisatix/android/agent/measurement/MeasurementProvider", "", "Com.Prisatix.Android.Agent.Measurement.IMeasurementProviderInvoker")]
	public interface IMeasurementProvider : IJavaObject {
		/// <summary>
		/// The signature takes no arguments and returns one object reference, which is wrapped as a
		/// MeasurementPoint.
		/// </summary>
		[global::Android.Runtime.Register ("measure", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetMeasureHandler:Com.Prisatix.Android.Agent.Measurement.IMeasurementProviderInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint Measure ();
	}
}
