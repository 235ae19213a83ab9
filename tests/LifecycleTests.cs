/*
 * Tests the lifecycle, app-start, screen-metrics and segment bindings in both directions.
 * LifecycleAction covers property setters and a Map-returning getter. Tracker is one .NET object
 * implementing eleven interfaces, so a single handle serves every Java-side call, and its Calls
 * log is checked in call order. The second half wraps Java objects built by Agent.Implement as the
 * same interfaces. All of those share one calls list, which also holds the two entries from the
 * agent-side action earlier in the test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Lifecycle;
using Com.Prisatix.Android.Lifecycle.Action;
using Com.Prisatix.Android.Lifecycle.Activitytracking;
using Com.Prisatix.Android.Lifecycle.Activitytracking.Metrics;
using Com.Prisatix.Android.Lifecycle.Appstart;
using Com.Prisatix.Android.Lifecycle.Appstate;
using Com.Prisatix.Android.Lifecycle.Callback;
using Com.Prisatix.Android.Lifecycle.Event;
using Com.Prisatix.Android.Useraction;
using Java.Util.Concurrent.Atomic;
using Prisatix.Xamarin.Binding.Android.Data;
using Xunit;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	public class LifecycleTests
	{
		const string LifecyclePackage = "com/prisatix/android/lifecycle/";
		const string Point = "Lcom/prisatix/android/agent/measurement/MeasurementPoint;";
		/// <summary>
		/// JNI signature for createActivityLifecycleAction: a String, a DTXAutoActionWrapper and a
		/// MeasurementPoint, returning a LifecycleAction.
		/// </summary>
		const string CreateAction = $"(Ljava/lang/String;Lcom/prisatix/android/useraction/DTXAutoActionWrapper;{Point})L{LifecyclePackage}action/LifecycleAction;";
		const string Determine = $"(Ljava/lang/String;{Point})Lcom/prisatix/android/useraction/DTXAutoActionWrapper;";
		const string Collect = $"(Landroid/app/Activity;)L{LifecyclePackage}activitytracking/metrics/ScreenMetrics;";
		const string Identify = $"(Ljava/lang/Object;)L{LifecyclePackage}callback/ComponentIdentity;";
		const string CreateSegment = "(Ljava/lang/Object;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/CustomSegment;";

		/// <summary>
		/// Only the EndPoint setter logs. LifecycleEvents builds a new Hashtable on each read,
		/// mapping "onCreate" to the event given at construction; the other members return null.
		/// </summary>
		class LifecycleAction (LifecycleEvent created) : App, ILifecycleAction
		{
			public void AddEvent (LifecycleEvent p0) { }
			public MeasurementPoint EndPoint { get => null!; set => Log ("setEndPoint", value); }
			public IDictionary LifecycleEvents => new Hashtable { ["onCreate"] = created };
			public string Name => null!;
			public IUserAction ParentAction => null!;
			public LifecyclePlaceholderSegment PlaceholderSegment => null!;
			public MeasurementPoint StartPoint => null!;
			public AtomicBoolean IsFinalized () => null!;
		}

		/// <summary>
		/// The three constructor values are returned by createActivityLifecycleAction,
		/// collectMetrics and obtainIdentity, so the Java caller can check the handles it gets
		/// back.
		/// </summary>
		class Tracker (ILifecycleAction action, ScreenMetrics metrics, ComponentIdentity identity) : App, ILifecycleActionFactory, ILifecycleActionObserver,
			IActionAggregator, IAppStartAggregator, IAppStartActionObserver, IApplicationStateListener, IActiveActivityListener,
			IScreenMetricsCollector, IScreenMetricsListener, IComponentIdentifier, ISegmentFactory
		{
			public ILifecycleAction CreateActivityLifecycleAction (string p0, DTXAutoActionWrapper p1, MeasurementPoint p2) => Returns (action, "createActivityLifecycleAction", p0, p1, p2);
			public void OnActivityLifecycleAction (ILifecycleAction p0) => Log ("onActivityLifecycleAction", p0);
			public void AggregateAction (ILifecycleAction p0, IUserAction p1, LifecycleController p2) => Log ("aggregateAction", p0, p1, p2);
			/// <summary>
			/// This single method satisfies determineUserAction for both aggregator interfaces. It
			/// neither logs nor returns an object.
			/// </summary>
			public DTXAutoActionWrapper DetermineUserAction (string p0, MeasurementPoint p1) => null!;
			public void AggregatePlaceholder (AppStartPlaceholderSegment p0) => Log ("aggregatePlaceholder", p0);
			public void OnAppStartCompleted (AppStartAction p0) => Log ("onAppStartCompleted", p0);
			public void OnBackground () => Log ("onBackground");
			/// <summary>
			/// OnForeground does not log, which is why only onBackground appears in the tracker's
			/// expected log.
			/// </summary>
			public void OnForeground () { }
			public void OnActiveActivityChanged (string p0) => Log ("onActiveActivityChanged", p0);
			public ScreenMetrics CollectMetrics (Activity p0) => Returns (metrics, "collectMetrics", p0);
			public void OnScreenMetrics (ScreenMetrics p0) => Log ("onScreenMetrics", p0);
			public ComponentIdentity ObtainIdentity (Java.Lang.Object p0) => Returns (identity, "obtainIdentity", p0);
			/// <summary>
			/// Echoes its first argument back. The int argument is logged as a plain number.
			/// </summary>
			public Java.Lang.Object CreateSegment (Java.Lang.Object p0, Session p1, int p2) => Returns (p0, "createSegment", p0, p1, p2);
		}

		[Fact]
		public void LifecycleAndAppStartCrossBothWays ()
		{
			var calls = new List<string> ();
			IntPtr New (string name) => Agent.New (name);
			// Fresh Java objects; their handles are compared directly and appear in the expected
			// log strings.
			var (point, wrapper, controller, lifecycleEvent) = (New ("com/prisatix/android/agent/measurement/MeasurementPoint"), New ("com/prisatix/android/useraction/DTXAutoActionWrapper"), New (LifecyclePackage + "LifecycleController"), New (LifecyclePackage + "event/LifecycleEvent"));
			var (activity, metrics, identity, session) = (New ("android/app/Activity"), New (LifecyclePackage + "activitytracking/metrics/ScreenMetrics"), New (LifecyclePackage + "callback/ComponentIdentity"), New ("com/prisatix/android/agent/data/Session"));
			var (placeholder, appStart) = (New ("com/prisatix/android/useraction/AppStartPlaceholderSegment"), New (LifecyclePackage + "appstart/AppStartAction"));

			// An app's lifecycle action: the agent sets its end point and reads its events map.
			var action = new LifecycleAction (Agent.Wrap<LifecycleEvent> (lifecycleEvent));
			// setEndPoint is the Java setter behind the EndPoint property, so this call reaches
			// the .NET setter.
			Agent.Call (action.Handle, "setEndPoint", $"({Point})V", new JValue (point));
			Assert.Equal (new [] { $"setEndPoint #{point}" }, action.Calls);
			// Wraps the returned Map's local reference and takes ownership of it.
			var events = JavaDictionary.FromJniHandle ((IntPtr) Agent.Call (action.Handle, "getLifecycleEvents", "()Ljava/util/Map;")!, JniHandleOwnership.TransferLocalRef)!;
			// The value is cast to Java.Lang.Object so its handle can be compared with the
			// original event.
			Assert.Equal (lifecycleEvent, ((Java.Lang.Object) events ["onCreate"]!).Handle);

			// The agent's lifecycle action, from .NET.
			var agentAction = Agent.Implement (LifecyclePackage + "action/LifecycleAction", "setEndPoint", $"({Point})V", calls);
			// Assigning EndPoint through the wrapper calls the Java setEndPoint, which adds the
			// first entry to calls.
			Agent.Wrap<ILifecycleAction> (agentAction).EndPoint = Agent.Wrap<MeasurementPoint> (point);
			var map = new JavaDictionary { ["onResume"] = Agent.Wrap<LifecycleEvent> (lifecycleEvent) };
			// The JavaDictionary's handle becomes the Map that the Java getLifecycleEvents
			// returns.
			var agentEvents = Agent.Implement<ILifecycleAction> (LifecyclePackage + "action/LifecycleAction", "getLifecycleEvents", "()Ljava/util/Map;", calls, map.Handle).LifecycleEvents;
			Assert.Equal (lifecycleEvent, ((Java.Lang.Object) agentEvents ["onResume"]!).Handle);

			var tracker = new Tracker (action, Agent.Wrap<ScreenMetrics> (metrics), Agent.Wrap<ComponentIdentity> (identity));
			// The factory returns the .NET action, so the Java caller receives that action's own
			// handle.
			Assert.Equal (action.Handle, Agent.Call (tracker.Handle, "createActivityLifecycleAction", CreateAction, Agent.Str ("Main"), new JValue (wrapper), new JValue (point)));
			Agent.Call (tracker.Handle, "onActivityLifecycleAction", $"(L{LifecyclePackage}action/LifecycleAction;)V", new JValue (agentAction));
			// A zero handle for the UserAction argument is logged as "null".
			Agent.Call (tracker.Handle, "aggregateAction", $"(L{LifecyclePackage}action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;L{LifecyclePackage}LifecycleController;)V", new JValue (agentAction), new JValue (IntPtr.Zero), new JValue (controller));
			Agent.Call (tracker.Handle, "aggregatePlaceholder", "(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)V", new JValue (placeholder));
			Agent.Call (tracker.Handle, "onAppStartCompleted", $"(L{LifecyclePackage}appstart/AppStartAction;)V", new JValue (appStart));
			Agent.Call (tracker.Handle, "onBackground", "()V");
			Agent.Call (tracker.Handle, "onActiveActivityChanged", "(Ljava/lang/String;)V", Agent.Str ("Main"));
			Assert.Equal (metrics, Agent.Call (tracker.Handle, "collectMetrics", Collect, new JValue (activity)));
			Agent.Call (tracker.Handle, "onScreenMetrics", $"(L{LifecyclePackage}activitytracking/metrics/ScreenMetrics;)V", new JValue (metrics));
			Assert.Equal (identity, Agent.Call (tracker.Handle, "obtainIdentity", Identify, new JValue (activity)));
			// createSegment echoes its first argument, so the activity handle comes back. The int
			// 3 is passed as a JValue.
			Assert.Equal (activity, Agent.Call (tracker.Handle, "createSegment", CreateSegment, new JValue (activity), new JValue (session), new JValue (3)));
			Assert.Equal (new [] {
				$"createActivityLifecycleAction Main #{wrapper} #{point}",
				$"onActivityLifecycleAction #{agentAction}",
				$"aggregateAction #{agentAction} null #{controller}",
				$"aggregatePlaceholder #{placeholder}",
				$"onAppStartCompleted #{appStart}",
				"onBackground",
				"onActiveActivityChanged Main",
				$"collectMetrics #{activity}",
				$"onScreenMetrics #{metrics}",
				$"obtainIdentity #{activity}",
				$"createSegment #{activity} #{session} 3",
			}, tracker.Calls);

			// The agent's own implementations, from .NET.
			Assert.Equal (agentAction, Agent.Implement<ILifecycleActionFactory> (LifecyclePackage + "action/LifecycleActionFactory", "createActivityLifecycleAction", CreateAction, calls, agentAction)
				.CreateActivityLifecycleAction ("Settings", Agent.Wrap<DTXAutoActionWrapper> (wrapper), Agent.Wrap<MeasurementPoint> (point)).Handle);
			// Passing the .NET action to Java sends its handle, which is what the expected entry
			// records.
			Agent.Implement<ILifecycleActionObserver> (LifecyclePackage + "action/LifecycleActionObserver", "onActivityLifecycleAction", $"(L{LifecyclePackage}action/LifecycleAction;)V", calls).OnActivityLifecycleAction (action);
			Assert.Equal (wrapper, Agent.Implement<IActionAggregator> (LifecyclePackage + "ActionAggregator", "determineUserAction", Determine, calls, wrapper).DetermineUserAction ("Tap", Agent.Wrap<MeasurementPoint> (point)).Handle);
			// A null MeasurementPoint reaches the Java side and is logged as "null".
			Assert.Equal (wrapper, Agent.Implement<IAppStartAggregator> (LifecyclePackage + "appstart/AppStartAggregator", "determineUserAction", Determine, calls, wrapper).DetermineUserAction ("Start", null!).Handle);
			Agent.Implement<IAppStartActionObserver> (LifecyclePackage + "appstart/AppStartActionObserver", "onAppStartCompleted", $"(L{LifecyclePackage}appstart/AppStartAction;)V", calls).OnAppStartCompleted (Agent.Wrap<AppStartAction> (appStart));
			Agent.Implement<IApplicationStateListener> (LifecyclePackage + "appstate/ApplicationStateListener", "onForeground", "()V", calls).OnForeground ();
			Agent.Implement<IActiveActivityListener> (LifecyclePackage + "activitytracking/ActiveActivityListener", "onActiveActivityChanged", "(Ljava/lang/String;)V", calls).OnActiveActivityChanged ("Settings");
			Assert.Equal (metrics, Agent.Implement<IScreenMetricsCollector> (LifecyclePackage + "activitytracking/metrics/ScreenMetricsCollector", "collectMetrics", Collect, calls, metrics).CollectMetrics (Agent.Wrap<Activity> (activity)).Handle);
			Agent.Implement<IScreenMetricsListener> (LifecyclePackage + "activitytracking/metrics/ScreenMetricsListener", "onScreenMetrics", $"(L{LifecyclePackage}activitytracking/metrics/ScreenMetrics;)V", calls).OnScreenMetrics (Agent.Wrap<ScreenMetrics> (metrics));
			Assert.Equal (identity, Agent.Implement<IComponentIdentifier> (LifecyclePackage + "callback/ComponentIdentifier", "obtainIdentity", Identify, calls, identity).ObtainIdentity (Agent.Wrap<Activity> (activity)).Handle);
			// The Java factory returns placeholder. The .NET CreateSegment, by contrast, echoed
			// its first argument.
			Assert.Equal (placeholder, Agent.Implement<ISegmentFactory> (LifecyclePackage + "SegmentFactory", "createSegment", CreateSegment, calls, placeholder).CreateSegment (Agent.Wrap<Activity> (activity), Agent.Wrap<Session> (session), 4).Handle);
			// Entries from the agent-side action come first, then the .NET-to-Java calls in the
			// order they were made.
			Assert.Equal (new [] {
				$"setEndPoint #{point}",
				"getLifecycleEvents",
				$"createActivityLifecycleAction Settings #{wrapper} #{point}",
				$"onActivityLifecycleAction #{action.Handle}",
				$"determineUserAction Tap #{point}",
				"determineUserAction Start null",
				$"onAppStartCompleted #{appStart}",
				"onForeground",
				"onActiveActivityChanged Settings",
				$"collectMetrics #{activity}",
				$"onScreenMetrics #{metrics}",
				$"obtainIdentity #{activity}",
				$"createSegment #{activity} #{session} 4",
			}, calls);
		}
	}
}
