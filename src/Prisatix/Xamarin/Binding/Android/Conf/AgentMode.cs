/*
 * Managed peer for a Java class, registered without an Android callable wrapper.
 */
using System;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Conf {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/AgentMode", DoNotGenerateAcw=true)]
	public partial class AgentMode : global::Java.Lang.Object {
		/// <summary>
		/// The runtime uses this to wrap an existing Java reference.
		/// </summary>
		protected AgentMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
