/*
 * Binds Java's AppStartPlaceholderSegment class, the argument of
 * IAppStartAggregator.AggregatePlaceholder, as a peer wrapping an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Useraction {
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/AppStartPlaceholderSegment", DoNotGenerateAcw=true)]
	public partial class AppStartPlaceholderSegment : global::Java.Lang.Object {
		protected AppStartPlaceholderSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
