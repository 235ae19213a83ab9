/*
 * Binds the Java class that IAppStartAggregator.DetermineUserAction returns, as a .NET peer
 * wrapping an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Useraction {
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/DTXAutoActionWrapper", DoNotGenerateAcw=true)]
	public partial class DTXAutoActionWrapper : global::Java.Lang.Object {
		protected DTXAutoActionWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
