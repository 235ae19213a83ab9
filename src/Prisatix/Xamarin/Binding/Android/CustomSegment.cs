/*
 * Wraps a Java class for .NET without generating an Android callable wrapper.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/CustomSegment", DoNotGenerateAcw=true)]
	public partial class CustomSegment : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing Java reference.
		/// </summary>
		protected CustomSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
