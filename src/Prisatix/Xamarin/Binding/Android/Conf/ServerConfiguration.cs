/*
 * Binds a Java class and the Builder nested inside it, both as peers without generated Android
 * callable wrappers.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Conf {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ServerConfiguration", DoNotGenerateAcw=true)]
	public partial class ServerConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// The runtime uses this to wrap a Java object handed to .NET.
		/// </summary>
		protected ServerConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/ServerConfiguration$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
