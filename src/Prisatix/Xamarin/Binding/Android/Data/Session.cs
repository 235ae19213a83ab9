/*
 * Managed peer for a Java data class; DoNotGenerateAcw stops generation of an Android callable
 * wrapper.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Data {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/data/Session", DoNotGenerateAcw=true)]
	public partial class Session : global::Java.Lang.Object {
		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
