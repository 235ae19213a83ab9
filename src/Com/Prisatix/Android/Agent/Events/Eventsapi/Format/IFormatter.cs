/*
 * Declares a one-method conversion contract with Java type parameters T and R.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Agent.Events.Eventsapi.Format {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent.events.eventsapi.format']/interface[@name='Formatter']"
	[Register ("com/prisatix/android/agent/events/eventsapi/format/Formatter", "", "Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R"})]
	public interface IFormatter : IJavaObject {
		// Both T and R are erased to Java.Lang.Object in this signature, so callers must cast the
		// result to the type the implementation actually returns.
		[global::Android.Runtime.Register ("format", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFormat_Ljava_lang_Object_Handler:Com.Prisatix.Android.Agent.Events.Eventsapi.Format.IFormatterInvoker, Prisatix.Xamarin.Binding.Android")]
		Java.Lang.Object Format (Java.Lang.Object p0);
	}
}
