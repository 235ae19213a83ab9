/*
 * Binds a Java class as a managed peer; DoNotGenerateAcw keeps the build from generating an
 * Android callable wrapper for it.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Useraction {
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/LifecyclePlaceholderSegment", DoNotGenerateAcw=true)]
	public partial class LifecyclePlaceholderSegment : global::Java.Lang.Object {
		protected LifecyclePlaceholderSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
