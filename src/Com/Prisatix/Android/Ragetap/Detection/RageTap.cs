/*
 * Binds Java's RageTap class, passed to IRageTapListener.OnRageTap, as a peer around an existing
 * Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Ragetap.Detection {
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/detection/RageTap", DoNotGenerateAcw=true)]
	public partial class RageTap : global::Java.Lang.Object {
		protected RageTap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
