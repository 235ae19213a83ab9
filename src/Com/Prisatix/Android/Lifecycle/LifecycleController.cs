/*
 * Binds Java's LifecycleController class as a .NET peer that exposes no members and only wraps an
 * existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Lifecycle {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/LifecycleController", DoNotGenerateAcw=true)]
	public partial class LifecycleController : global::Java.Lang.Object {
		protected LifecycleController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
