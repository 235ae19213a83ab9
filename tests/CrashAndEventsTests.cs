/*
 * Tests crash-reporting, events-API and platform-provider bindings in both directions. First,
 * Java-side calls made through Agent.Call reach .NET implementations, and each records its
 * invocations in its own Calls log. Then .NET code calls Java objects that Agent.Implement builds
 * for a named interface method; those objects append to the shared calls list and return the value
 * they were given. Each test compares both logs with an exact expected order, where a handle is
 * shown as "#" plus its value and an absent reference as "null".
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Events.Eventsapi.Format;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Compose;
using Java.Lang;
using Prisatix.Xamarin.Binding.Android.Crash;
using Prisatix.Xamarin.Binding.Android.Events.Eventsapi;
using Prisatix.Xamarin.Binding.Android.Util;
using Xunit;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	public class CrashAndEventsTests
	{
		/// <summary>
		/// JNI signature of notifyCustomCrash: four java.lang.String parameters and a void return.
		/// </summary>
		const string CustomCrash = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

		/// <summary>
		/// Log of calls that reach Java-side implementations. xUnit creates a new instance of the
		/// test class for each Fact, so every test starts with an empty list.
		/// </summary>
		readonly List<string> calls = new ();

		class Crashes : App, ICrashListener, IStacktraceProcessor
		{
			public void NotifyCustomCrash (string? p0, string? p1, string? p2, string? p3) => Log ("notifyCustomCrash", p0, p1, p2, p3);
			public void NotifyJavaCrash (Thread? p0, Throwable? p1) => Log ("notifyJavaCrash", p0, p1);
			public StacktraceData? Process () => null;
		}

		class Events : App, IAttributeFilter, IFormatter
		{
			/// <summary>
			/// Drops only the attribute name "secret". Any other name, null included, is kept.
			/// </summary>
			public bool KeepAttribute (string? p0) => p0 != "secret";
			/// <summary>
			/// Logs the object and hands the same one back, so the Java caller receives its own
			/// handle.
			/// </summary>
			public Java.Lang.Object Format (Java.Lang.Object p0) => Returns (p0, "format", p0);
		}

		/// <summary>
		/// Returns fixed answers: SDK 34, the captured point and the source name "compose". The
		/// reverse direction uses 35 and "views", so the two directions cannot be confused in the
		/// assertions.
		/// </summary>
		class Platform (MeasurementPoint point) : App, ISdkVersionProvider, IMeasurementProvider, IToggleableDataProvider
		{
			public int SdkVersion () => 34;
			public MeasurementPoint Measure () => point;
			public string ProvidesSourceName () => "compose";
		}

		[Fact]
		public void CrashReportsCrossBothWays ()
		{
			// Fresh Java objects whose handles appear in the expected log strings.
			var (thread, throwable, data) = (Agent.New ("java/lang/Thread"), Agent.New ("java/lang/Throwable"), Agent.New ("com/prisatix/android/agent/crash/StacktraceData"));
			var crashes = new Crashes ();
			// Agent.Str(null) passes a null Java string, which the expected entry records as the
			// word "null".
			Agent.Call (crashes.Handle, "notifyCustomCrash", CustomCrash, Agent.Str ("boom"), Agent.Str ("reason"), Agent.Str (null), Agent.Str ("c#"));
			// A zero handle in the Throwable slot reaches NotifyJavaCrash as null and is logged as
			// "null".
			Agent.Call (crashes.Handle, "notifyJavaCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", new JValue (thread), new JValue (IntPtr.Zero));
			Assert.Equal (IntPtr.Zero, Agent.Call (crashes.Handle, "process", "()Lcom/prisatix/android/agent/crash/StacktraceData;"));
			Assert.Equal (new [] { "notifyCustomCrash boom reason null c#", $"notifyJavaCrash #{thread} null" }, crashes.Calls);

			// The resulting ICrashListener wraps a Java object whose notifyJavaCrash appends
			// "notifyJavaCrash" and its arguments to calls.
			var listener = Agent.Implement<ICrashListener> ("com/prisatix/android/agent/crash/CrashListener", "notifyJavaCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", calls);
			listener.NotifyJavaCrash (Agent.Wrap<Thread> (thread), Agent.Wrap<Throwable> (throwable));
			// The trailing data argument is what the Java process method returns, and the .NET
			// result must carry that same handle.
			Assert.Equal (data, Agent.Implement<IStacktraceProcessor> ("com/prisatix/android/agent/crash/StacktraceProcessor", "process", "()Lcom/prisatix/android/agent/crash/StacktraceData;", calls, data).Process ()!.Handle);
			Assert.Equal (new [] { $"notifyJavaCrash #{thread} #{throwable}", "process" }, calls);
		}

		[Fact]
		public void EventsApiCrossesBothWays ()
		{
			var value = Agent.New ("org/json/JSONObject");
			var events = new Events ();
			// Boolean results come back boxed, so they are compared with Assert.Equal against true
			// and false.
			Assert.Equal (true, Agent.Call (events.Handle, "keepAttribute", "(Ljava/lang/String;)Z", Agent.Str ("screen")));
			Assert.Equal (false, Agent.Call (events.Handle, "keepAttribute", "(Ljava/lang/String;)Z", Agent.Str ("secret")));
			Assert.Equal (value, Agent.Call (events.Handle, "format", "(Ljava/lang/Object;)Ljava/lang/Object;", new JValue (value)));

			Assert.True (Agent.Implement<IAttributeFilter> ("com/prisatix/android/agent/events/eventsapi/AttributeFilter", "keepAttribute", "(Ljava/lang/String;)Z", calls, true).KeepAttribute ("screen"));
			var formatter = Agent.Implement<IFormatter> ("com/prisatix/android/agent/events/eventsapi/format/Formatter", "format", "(Ljava/lang/Object;)Ljava/lang/Object;", calls, value);
			Assert.Equal (value, formatter.Format (Agent.Wrap<Java.Lang.Object> (value)).Handle);
			// Only format logs on the .NET side, because KeepAttribute records nothing.
			Assert.Equal (new [] { $"format #{value}" }, events.Calls);
			Assert.Equal (new [] { "keepAttribute screen", $"format #{value}" }, calls);
		}

		[Fact]
		public void PlatformProvidersAnswerBothWays ()
		{
			var point = Agent.New ("com/prisatix/android/agent/measurement/MeasurementPoint");
			var platform = new Platform (Agent.Wrap<MeasurementPoint> (point));
			Assert.Equal (34, Agent.Call (platform.Handle, "sdkVersion", "()I"));
			Assert.Equal (point, Agent.Call (platform.Handle, "measure", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;"));
			// The String result is a local reference; GetString with TransferLocalRef reads it and
			// releases that reference.
			Assert.Equal ("compose", JNIEnv.GetString ((IntPtr) Agent.Call (platform.Handle, "providesSourceName", "()Ljava/lang/String;")!, JniHandleOwnership.TransferLocalRef));

			Assert.Equal (35, Agent.Implement<ISdkVersionProvider> ("com/prisatix/android/agent/util/SdkVersionProvider", "sdkVersion", "()I", calls, 35).SdkVersion ());
			Assert.Equal (point, Agent.Implement<IMeasurementProvider> ("com/prisatix/android/agent/measurement/MeasurementProvider", "measure", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", calls, point).Measure ().Handle);
			// JNIEnv.NewString creates the Java string that the Java method returns, and the
			// binding turns it into the .NET string "views".
			Assert.Equal ("views", Agent.Implement<IToggleableDataProvider> ("com/prisatix/android/compose/ToggleableDataProvider", "providesSourceName", "()Ljava/lang/String;", calls, JNIEnv.NewString ("views")).ProvidesSourceName ());
			// These methods take no arguments, so each entry is just the method name.
			Assert.Equal (new [] { "sdkVersion", "measure", "providesSourceName" }, calls);
		}
	}
}
