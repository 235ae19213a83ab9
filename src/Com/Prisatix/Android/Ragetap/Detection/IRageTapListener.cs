/*
 * Binds Java's RageTapListener interface, a single onRageTap callback taking a Session, a RageTap
 * and a flag.
 */
namespace Com.Prisatix.Android.Ragetap.Detection {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.ragetap.detection']/interface[@name='RageTapListener']"
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/detection/RageTapListener", "", "Com.Prisatix.Android.Ragetap.Detection.IRageTapListenerInvoker")]
	public interface IRageTapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Its signature gives the delegate _JniMarshal_PPLLZ_V; the bool crosses by value while
		/// the Session and RageTap handles become .NET objects through GetObject with
		/// DoNotTransfer.
		/// </summary>
		[global::Android.Runtime.Register ("onRageTap", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/ragetap/detection/RageTap;Z)V", "GetOnRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_ZHandler:Com.Prisatix.Android.Ragetap.Detection.IRageTapListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnRageTap (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, global::Com.Prisatix.Android.Ragetap.Detection.RageTap p1, bool p2);
	}
}
