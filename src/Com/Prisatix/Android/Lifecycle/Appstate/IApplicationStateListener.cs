/*
 * Binds Java's ApplicationStateListener interface, whose two callbacks take no arguments and
 * return nothing; IApplicationStateListenerInvoker wraps Java implementations.
 */
namespace Com.Prisatix.Android.Lifecycle.Appstate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.appstate']/interface[@name='ApplicationStateListener']"
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstate/ApplicationStateListener", "", "Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker")]
	public interface IApplicationStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// A ()V signature maps to the marshal delegate _JniMarshal_PP_V, and the Java call needs
		/// no argument array.
		/// </summary>
		[global::Android.Runtime.Register ("onBackground", "()V", "GetOnBackgroundHandler:Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnBackground ();

		[global::Android.Runtime.Register ("onForeground", "()V", "GetOnForegroundHandler:Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnForeground ();

	}
}
