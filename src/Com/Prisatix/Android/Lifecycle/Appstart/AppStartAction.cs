/*
 * Binds Java's AppStartAction class as a .NET peer type; .NET code can only wrap an existing
 * handle, not create one.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Lifecycle.Appstart {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartAction", DoNotGenerateAcw=true)]
	public partial class AppStartAction : global::Java.Lang.Object {
		protected AppStartAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
