/*
 * Binds Java's UserActionFactory interface, whose one method creates an IUserAction from a string
 * and a MeasurementPoint.
 */
namespace Com.Prisatix.Android.Useraction {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserActionFactory']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/UserActionFactory", "", "Com.Prisatix.Android.Useraction.IUserActionFactoryInvoker")]
	public interface IUserActionFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The generated invoker sends the string as a fresh local reference, passes the
		/// MeasurementPoint directly, and wraps the result with GetObject and TransferLocalRef; its
		/// marshal delegate is _JniMarshal_PPLL_L.
		/// </summary>
		[global::Android.Runtime.Register ("createUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;", "GetCreateUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Useraction.IUserActionFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Com.Prisatix.Android.Useraction.IUserAction CreateUserAction (string p0, global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1);
	}
}
