/*
 * Binds a Java class and its nested Builder class; the $ in the Builder's registered name is
 * Java's separator for a nested class.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Conf {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ReplayConfiguration", DoNotGenerateAcw=true)]
	public partial class ReplayConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing Java reference; transfer sets ownership.
		/// </summary>
		protected ReplayConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ReplayConfiguration$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Also a peer only, with no callable wrapper generated.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
