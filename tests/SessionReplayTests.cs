/*
 * Tests the session-replay, rage-tap and window-listener bindings in both directions. Replay
 * implements five interfaces and returns itself from two of its generator methods, so those Java
 * calls get Replay's own handle back. In the other direction, generators built by Agent.Implement
 * return further Java objects, which are then called in a chain. Every link of that chain is
 * logged into one calls list in order.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Com.Prisatix.Android.Ragetap.Detection;
using Com.Prisatix.Android.Window;
using Prisatix.Xamarin.Binding.Android.Data;
using Xunit;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	public class SessionReplayTests
	{
		const string WindowPackage = "com/prisatix/android/window/";
		const string RageTap = "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/ragetap/detection/RageTap;Z)V";
		const string TouchListener = $"(Landroid/view/Window;)L{WindowPackage}OnTouchEventListener;";

		/// <summary>
		/// GenerateRageTapListener and GenerateOnTouchEventListener return this object. The other
		/// generators return null and are not called.
		/// </summary>
		class Replay : App, ISessionReplayComponentProvider, IRageTapListener, IWindowListenerFactory, IOnKeyEventListener, IOnTouchEventListener
		{
			public IAgentStateListener GenerateAgentStateListener () => null!;
			public IRageTapListener GenerateRageTapListener () => this;
			public IWindowListenerFactory GenerateWindowListenerFactory () => null!;
			public void OnRageTap (Session p0, Com.Prisatix.Android.Ragetap.Detection.RageTap p1, bool p2) => Log ("onRageTap", p0, p1, p2);
			public IOnKeyEventListener GenerateOnKeyEventListener () => null!;
			public IOnTouchEventListener GenerateOnTouchEventListener (Window p0) => Returns (this, "generateOnTouchEventListener", p0);
			public void OnKeyEvent (KeyEvent p0) => Log ("onKeyEvent", p0);
			/// <summary>
			/// OnTouchEvent does not log; touch events are only checked in the .NET-to-Java
			/// direction.
			/// </summary>
			public void OnTouchEvent (MotionEvent p0) { }
		}

		[Fact]
		public void SessionReplayHooksCrossBothWays ()
		{
			var calls = new List<string> ();
			var (session, rageTap, window, key, touch) = (Agent.New ("com/prisatix/android/agent/data/Session"), Agent.New ("com/prisatix/android/ragetap/detection/RageTap"),
				Agent.New ("android/view/Window"), Agent.New ("android/view/KeyEvent"), Agent.New ("android/view/MotionEvent"));

			var replay = new Replay ();
			Assert.Equal (replay.Handle, Agent.Call (replay.Handle, "generateRageTapListener", "()Lcom/prisatix/android/ragetap/detection/RageTapListener;"));
			// The bool true is logged as "True", which is how C# formats it.
			Agent.Call (replay.Handle, "onRageTap", RageTap, new JValue (session), new JValue (rageTap), new JValue (true));
			Assert.Equal (replay.Handle, Agent.Call (replay.Handle, "generateOnTouchEventListener", TouchListener, new JValue (window)));
			Agent.Call (replay.Handle, "onKeyEvent", "(Landroid/view/KeyEvent;)V", new JValue (key));
			Assert.Equal (new [] { $"onRageTap #{session} #{rageTap} True", $"generateOnTouchEventListener #{window}", $"onKeyEvent #{key}" }, replay.Calls);

			// Raw handle of a Java AgentStateListener that implements only onServerIdForceChanged.
			var agentListener = Agent.Implement ("com/prisatix/android/agent/AgentStateListener", "onServerIdForceChanged", "(I)V", calls);
			var provider = Agent.Implement<ISessionReplayComponentProvider> ("com/prisatix/android/agent/SessionReplayComponentProvider", "generateAgentStateListener", "()Lcom/prisatix/android/agent/AgentStateListener;", calls, agentListener);
			// The provider returns agentListener, so the chained call logs "onServerIdForceChanged
			// 5" right after "generateAgentStateListener".
			provider.GenerateAgentStateListener ().OnServerIdForceChanged (5);
			Agent.Implement<IRageTapListener> ("com/prisatix/android/ragetap/detection/RageTapListener", "onRageTap", RageTap, calls).OnRageTap (Agent.Wrap<Session> (session), Agent.Wrap<Com.Prisatix.Android.Ragetap.Detection.RageTap> (rageTap), false);
			var agentTouch = Agent.Implement (WindowPackage + "OnTouchEventListener", "onTouchEvent", "(Landroid/view/MotionEvent;)V", calls);
			var factory = Agent.Implement<IWindowListenerFactory> (WindowPackage + "WindowListenerFactory", "generateOnTouchEventListener", TouchListener, calls, agentTouch);
			// The factory returns agentTouch, so OnTouchEvent reaches that Java object and logs
			// after the factory call.
			factory.GenerateOnTouchEventListener (Agent.Wrap<Window> (window)).OnTouchEvent (Agent.Wrap<MotionEvent> (touch));
			Agent.Implement<IOnKeyEventListener> (WindowPackage + "OnKeyEventListener", "onKeyEvent", "(Landroid/view/KeyEvent;)V", calls).OnKeyEvent (Agent.Wrap<KeyEvent> (key));
			Assert.Equal (new [] {
				"generateAgentStateListener",
				"onServerIdForceChanged 5",
				$"onRageTap #{session} #{rageTap} False",
				$"generateOnTouchEventListener #{window}",
				$"onTouchEvent #{touch}",
				$"onKeyEvent #{key}",
			}, calls);
		}
	}
}
