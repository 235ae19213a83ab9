/*
 * Wraps a Java class for .NET; DoNotGenerateAcw skips generating an Android callable wrapper.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Conf {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/Configuration", DoNotGenerateAcw=true)]
	public partial class Configuration : global::Java.Lang.Object {
		/// <summary>
		/// transfer sets who owns the reference.
		/// </summary>
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
