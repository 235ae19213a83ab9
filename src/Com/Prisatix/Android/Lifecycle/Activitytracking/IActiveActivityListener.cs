/*
 * Declares a callback that receives a string whenever Java code invokes onActiveActivityChanged on
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Activitytracking {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.activitytracking']/interface[@name='ActiveActivityListener']"
	[Register ("com/prisatix/android/lifecycle/activitytracking/ActiveActivityListener", "", "Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListenerInvoker")]
	public interface IActiveActivityListener : IJavaObject {
		/// <summary>
		/// The (Ljava/lang/String;)V signature delivers p0 as a C# string and returns nothing to
		/// the caller.
		/// </summary>
		[global::Android.Runtime.Register ("onActiveActivityChanged", "(Ljava/lang/String;)V", "GetOnActiveActivityChanged_Ljava_lang_String_Handler:Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnActiveActivityChanged (string p0);
	}
}
