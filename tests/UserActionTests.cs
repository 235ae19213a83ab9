/*
 * Tests the user-action bindings in both directions: DTXAction overloads, the action modifier, the
 * name customizer, user actions, their factory and segments. Values that do not fit in an int,
 * such as 2^33 and 2^40, check that long arguments and results survive the crossing. Null results
 * on either side must come back as a zero handle or null. Java objects built by Agent.Implement
 * log into one calls list that is checked in order at the end.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Measurement;
using Com.Prisatix.Android.Useraction;
using Java.Lang;
using Java.Net;
using Prisatix.Xamarin.Binding.Android.Data;
using Xunit;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	public class UserActionTests
	{
		const string Modify = "(Lcom/prisatix/android/agent/ModifiableUserAction;)V";
		const string Customize = "(Ljava/lang/String;)Ljava/lang/String;";
		const string Create = "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;";

		/// <summary>
		/// Only the double overload of ReportValue logs, so the test can show which overload the
		/// "(Ljava/lang/String;D)V" signature reaches.
		/// </summary>
		class DtxAction : App, IDTXAction
		{
			public bool IsFinished => false;
			public string RequestTag => null!;
			public string RequestTagHeader => null!;
			public void Cancel () { }
			public void LeaveAction () { }
			public void ReportError (string p0, int p1) { }
			public void ReportError (string p0, Throwable p1) { }
			public void ReportEvent (string p0) { }
			public void ReportValue (string p0, double p1) => Log ("reportValue", p0, p1);
			public void ReportValue (string p0, int p1) { }
			public void ReportValue (string p0, string p1) { }
			public void ReportValue (string p0, long p1) { }
			public void TagRequest (HttpURLConnection p0) { }
		}

		class ModifiableAction : App, IModifiableUserAction
		{
			public string ActionName { get => null!; set => Log ("setActionName", value); }
			public void Cancel () { }
			public void ReportError (string p0, int p1) { }
			public void ReportError (string p0, Throwable p1) { }
			public void ReportEvent (string p0) { }
			public void ReportValue (string p0, double p1) { }
			public void ReportValue (string p0, int p1) { }
			public void ReportValue (string p0, string p1) { }
			public void ReportValue (string p0, long p1) { }
		}

		class Modifier : App, IUserActionModifier
		{
			/// <summary>
			/// Setting ActionName on an action backed by Java calls its Java setActionName.
			/// </summary>
			public void Modify (IModifiableUserAction p0) => p0.ActionName = "renamed";
		}

		class Customizer : App, IActionNameCustomizer
		{
			/// <summary>
			/// Returns null for "secret", which the Java caller sees as a zero handle. Any other
			/// name gets "!" appended.
			/// </summary>
			public string Customize (string p0) => p0 == "secret" ? null! : p0 + "!";
		}

		class UserAction : App, IUserAction
		{
			public bool IsFinalized => false;
			public int ServerId => 0;
			public Session Session => null!;
			/// <summary>
			/// 2^40 = 1099511627776 is beyond int range, so the long return is checked without
			/// truncation.
			/// </summary>
			public long TagId => 1L << 40;
			public void AddChildEvent (CustomSegment p0) { }
			public void ReportValue (string p0, string p1) { }
			public void StartTimer () { }
			public void StartTimer (int p0) { }
			public void StartTimerIfNeeded () { }
		}

		class Factory (IUserAction made) : App, IUserActionFactory
		{
			public IUserAction CreateUserAction (string p0, MeasurementPoint p1) => Returns (made, "createUserAction", p0, p1);
		}

		class Segment (StringBuilder data) : App, ISegment
		{
			public StringBuilder CreateEventData () => data;
		}

		[Fact]
		public void UserActionsCrossBothWays ()
		{
			var calls = new List<string> ();
			var session = Agent.New ("com/prisatix/android/agent/data/Session");
			var point = Agent.New ("com/prisatix/android/agent/measurement/MeasurementPoint");
			var builder = Agent.New ("java/lang/StringBuilder");

			var dtx = new DtxAction ();
			// The double 2.5 is logged as "2.5".
			Agent.Call (dtx.Handle, "reportValue", "(Ljava/lang/String;D)V", Agent.Str ("load"), new JValue (2.5));
			Assert.Equal (new [] { "reportValue load 2.5" }, dtx.Calls);
			// 1L << 33 = 8589934592 goes through the long overload and appears with that value in
			// the final calls list.
			Agent.Implement<IDTXAction> ("com/prisatix/android/agent/DTXAction", "reportValue", "(Ljava/lang/String;J)V", calls).ReportValue ("bytes", 1L << 33);

			// The app's modifier renames the agent's action through its invoker's setter.
			var agentAction = Agent.Implement ("com/prisatix/android/agent/ModifiableUserAction", "setActionName", "(Ljava/lang/String;)V", calls);
			// The .NET Modifier renames the Java action, which adds "setActionName renamed" to
			// calls.
			Agent.Call (new Modifier ().Handle, "modify", Modify, new JValue (agentAction));
			var action = new ModifiableAction ();
			// Java receives the .NET ModifiableAction, so its log shows that action's handle.
			Agent.Implement<IUserActionModifier> ("com/prisatix/android/agent/UserActionModifier", "modify", Modify, calls).Modify (action);
			Agent.Call (action.Handle, "setActionName", "(Ljava/lang/String;)V", Agent.Str ("tap"));
			Assert.Equal (new [] { "setActionName tap" }, action.Calls);

			var customizer = new Customizer ();
			// "Tap" plus "!" gives "Tap!". The returned local reference is read and released.
			Assert.Equal ("Tap!", JNIEnv.GetString ((IntPtr) Agent.Call (customizer.Handle, "customize", Customize, Agent.Str ("Tap"))!, JniHandleOwnership.TransferLocalRef));
			Assert.Equal (IntPtr.Zero, Agent.Call (customizer.Handle, "customize", Customize, Agent.Str ("secret")));
			Assert.Equal ("Renamed", Agent.Implement<IActionNameCustomizer> ("com/prisatix/android/useraction/ActionNameCustomizer", "customize", Customize, calls, JNIEnv.NewString ("Renamed")).Customize ("Tap"));
			// A zero handle returned from Java becomes a null .NET string.
			Assert.Null (Agent.Implement<IActionNameCustomizer> ("com/prisatix/android/useraction/ActionNameCustomizer", "customize", Customize, calls, IntPtr.Zero).Customize ("secret"));

			var userAction = new UserAction ();
			// The long result comes back boxed and is compared with 1L << 40.
			Assert.Equal (1L << 40, Agent.Call (userAction.Handle, "getTagId", "()J"));
			var agentUserAction = Agent.Implement ("com/prisatix/android/useraction/UserAction", "getSession", "()Lcom/prisatix/android/agent/data/Session;", calls, session);
			// Reading the Session property calls the Java getSession, which returns the session
			// handle.
			Assert.Equal (session, Agent.Wrap<IUserAction> (agentUserAction).Session.Handle);

			var factory = new Factory (userAction);
			Assert.Equal (userAction.Handle, Agent.Call (factory.Handle, "createUserAction", Create, Agent.Str ("Login"), new JValue (point)));
			Assert.Equal (new [] { $"createUserAction Login #{point}" }, factory.Calls);
			var agentFactory = Agent.Implement<IUserActionFactory> ("com/prisatix/android/useraction/UserActionFactory", "createUserAction", Create, calls, agentUserAction);
			Assert.Equal (agentUserAction, agentFactory.CreateUserAction ("Logout", Agent.Wrap<MeasurementPoint> (point)).Handle);

			// Segment returns the wrapped builder, so the Java caller gets the same handle back.
			Assert.Equal (builder, Agent.Call (new Segment (Agent.Wrap<StringBuilder> (builder)).Handle, "createEventData", "()Ljava/lang/StringBuilder;"));
			Assert.Equal (builder, Agent.Implement<ISegment> ("com/prisatix/android/agent/Segment", "createEventData", "()Ljava/lang/StringBuilder;", calls, builder).CreateEventData ().Handle);

			// getTagId is absent because it was answered by the .NET UserAction, which does not
			// log.
			Assert.Equal (new [] {
				"reportValue bytes 8589934592",
				"setActionName renamed",
				$"modify #{action.Handle}",
				"customize Tap",
				"customize secret",
				"getSession",
				$"createUserAction Logout #{point}",
				"createEventData",
			}, calls);
		}
	}
}
