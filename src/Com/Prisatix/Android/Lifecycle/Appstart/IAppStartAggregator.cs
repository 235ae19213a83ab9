/*
 * Declares the .NET face of Java's AppStartAggregator interface; each Register attribute pairs a
 * member with its Java name, JNI signature and the handler on IAppStartAggregatorInvoker that
 * carries Java's calls to a .NET implementation.
 */
namespace Com.Prisatix.Android.Lifecycle.Appstart
{
    /// <summary>
    /// When no source declares the named invoker, the build generator writes it from these
    /// attributes.
    /// </summary>
    [global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartAggregator", "", "Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker")]
    public interface IAppStartAggregator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        [global::Android.Runtime.Register ("aggregatePlaceholder", "(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)V", "GetAggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
        void AggregatePlaceholder (global::Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment p0);

        /// <summary>
        /// The returned local reference is taken over by GetObject with TransferLocalRef in the
        /// invoker.
        /// </summary>
        [global::Android.Runtime.Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/DTXAutoActionWrapper;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Useraction.DTXAutoActionWrapper DetermineUserAction (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1);

    }
}
