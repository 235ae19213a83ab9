/*
 * Declares the contract for a lifecycle action: a name, start and end MeasurementPoints, a map
 * from getLifecycleEvents, a parent IUserAction, a placeholder segment and a finalized flag.
 * AddEvent passes a LifecycleEvent in, and the properties read back what the Java implementation
 * exposes. Of the properties, only EndPoint can also be written. The Java type parameter T,
 * bounded by java.lang.Enum, appears in none of the managed signatures. IsFinalized returns the
 * AtomicBoolean object itself rather than a bool, so a caller reads the state by calling Get on
 * that object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle.Action {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleAction']"
	[Register ("com/prisatix/android/lifecycle/action/LifecycleAction", "", "Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Enum<T>"})]
	public interface ILifecycleAction : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleAction']/method[@name='addEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.lifecycle.event.LifecycleEvent']]"
		[global::Android.Runtime.Register ("addEvent", "(Lcom/prisatix/android/lifecycle/event/LifecycleEvent;)V", "GetAddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void AddEvent (global::Com.Prisatix.Android.Lifecycle.Event.LifecycleEvent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleAction']/method[@name='getEndPoint' and count(parameter)=0]"
		global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint EndPoint {
			// The getter and setter map to separate Java methods, getEndPoint and setEndPoint, so
			// reading and assigning EndPoint are two distinct Java calls.
			[global::Android.Runtime.Register ("getEndPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetEndPointHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
			// EndPoint is the only property here with a setter; StartPoint exposes just
			// getStartPoint.
			[global::Android.Runtime.Register ("setEndPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", "GetSetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleAction']/method[@name='getLifecycleEvents' and count(parameter)=0]"
		global::System.Collections.IDictionary LifecycleEvents {
			// The java.util.Map comes back as a non-generic IDictionary, so its keys and values
			// are untyped objects and need casting.
			[global::Android.Runtime.Register ("getLifecycleEvents", "()Ljava/util/Map;", "GetGetLifecycleEventsHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleAction']/method[@name='getName' and count(parameter)=0]"
		string Name {
			// Name comes from the Java getName method as a C# string.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleAction']/method[@name='getParentAction' and count(parameter)=0]"
		global::Com.Prisatix.Android.Useraction.IUserAction ParentAction {
			// The parent is typed as the IUserAction interface, so any Java object implementing
			// UserAction can be returned here.
			[global::Android.Runtime.Register ("getParentAction", "()Lcom/prisatix/android/useraction/UserAction;", "GetGetParentActionHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleAction']/method[@name='getPlaceholderSegment' and count(parameter)=0]"
		global::Com.Prisatix.Android.Useraction.LifecyclePlaceholderSegment PlaceholderSegment {
			// Returns the LifecyclePlaceholderSegment wrapper from getPlaceholderSegment.
			[global::Android.Runtime.Register ("getPlaceholderSegment", "()Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;", "GetGetPlaceholderSegmentHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleAction']/method[@name='getStartPoint' and count(parameter)=0]"
		global::Com.Prisatix.Android.Agent.Measurement.MeasurementPoint StartPoint {
			// Read-only on this interface, in contrast to EndPoint.
			[global::Android.Runtime.Register ("getStartPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetStartPointHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.action']/interface[@name='LifecycleAction']/method[@name='isFinalized' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isFinalized", "()Ljava/util/concurrent/atomic/AtomicBoolean;", "GetIsFinalizedHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Java.Util.Concurrent.Atomic.AtomicBoolean IsFinalized ();
	}
}
