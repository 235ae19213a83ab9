/*
 * Binds Java's ComponentIdentity class, which ObtainIdentity on IComponentIdentifier returns, as a
 * peer wrapping an existing Java handle.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Lifecycle.Callback {
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/callback/ComponentIdentity", DoNotGenerateAcw=true)]
	public partial class ComponentIdentity : global::Java.Lang.Object {
		protected ComponentIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
