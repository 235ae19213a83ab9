/*
 * Managed peer type for a Java class; the build makes no Android callable wrapper for it.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Conf {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/PrivacyRules", DoNotGenerateAcw=true)]
	public partial class PrivacyRules : global::Java.Lang.Object {
		protected PrivacyRules (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
