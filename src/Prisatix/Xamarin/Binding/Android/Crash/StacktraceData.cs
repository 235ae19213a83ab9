/*
 * Managed peer of a Java crash-package class; DoNotGenerateAcw means no Android callable wrapper
 * is generated.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Crash {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/crash/StacktraceData", DoNotGenerateAcw=true)]
	public partial class StacktraceData : global::Java.Lang.Object {
		protected StacktraceData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
