/*
 * Declares a provider that reports the name of its data source as a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Compose {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.compose']/interface[@name='ToggleableDataProvider']"
	[Register ("com/prisatix/android/compose/ToggleableDataProvider", "", "Com.Prisatix.Android.Compose.IToggleableDataProviderInvoker")]
	public interface IToggleableDataProvider : IJavaObject {
		/// <summary>
		/// The Java String returned by providesSourceName is converted to a C# string.
		/// </summary>
		[global::Android.Runtime.Register ("providesSourceName", "()Ljava/lang/String;", "GetProvidesSourceNameHandler:Com.Prisatix.Android.Compose.IToggleableDataProviderInvoker, Prisatix.Xamarin.Binding.Android")]
		string ProvidesSourceName ();
	}
}
