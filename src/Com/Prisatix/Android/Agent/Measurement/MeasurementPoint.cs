/*
 * Gives Java's MeasurementPoint class a .NET peer; its protected constructor only adopts an
 * existing handle under the given ownership.
 */
using System;
using Android.Runtime;

namespace Com.Prisatix.Android.Agent.Measurement {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/measurement/MeasurementPoint", DoNotGenerateAcw=true)]
	public partial class MeasurementPoint : global::Java.Lang.Object {
		protected MeasurementPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
