/*
 * Gives Java's ScreenMetrics class a .NET peer with no members of its own, built only around an
 * existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/activitytracking/metrics/ScreenMetrics", DoNotGenerateAcw=true)]
	public partial class ScreenMetrics : global::Java.Lang.Object {
		protected ScreenMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
