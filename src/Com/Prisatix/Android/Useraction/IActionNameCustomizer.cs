/*
 * Binds Java's ActionNameCustomizer interface, one method that maps a string to a string.
 */
namespace Com.Prisatix.Android.Useraction {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='ActionNameCustomizer']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/ActionNameCustomizer", "", "Com.Prisatix.Android.Useraction.IActionNameCustomizerInvoker")]
	public interface IActionNameCustomizer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The invoker sends p0 as a fresh Java string deleted after the call and reads the result
		/// with GetString and TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("customize", "(Ljava/lang/String;)Ljava/lang/String;", "GetCustomize_Ljava_lang_String_Handler:Com.Prisatix.Android.Useraction.IActionNameCustomizerInvoker, Prisatix.Xamarin.Binding.Android")]
		string Customize (string p0);
	}
}
