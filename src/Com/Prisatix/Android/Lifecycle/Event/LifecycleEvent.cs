/*
 * Binds Java's LifecycleEvent class as a .NET peer; DoNotGenerateAcw means no Java wrapper class
 * is generated for it.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Lifecycle.Event {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/event/LifecycleEvent", DoNotGenerateAcw=true)]
	public partial class LifecycleEvent : global::Java.Lang.Object {
		protected LifecycleEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
