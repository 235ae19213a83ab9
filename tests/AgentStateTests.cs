/*
 * Checks that the binding carries calls both ways between the agent, which works only through JNI
 * handles, and managed code. In the first test the agent calls a managed listener through its Java
 * peer: each call goes by method name and JNI signature to a connector that wraps the handle
 * arguments, and the listener answers through the agent's own parameter-listener object. In the
 * second test .NET wraps an agent object as the bound interface and calls it, and the invoker
 * passes managed arguments on as their handles. Both tests compare the calls as lists of text, so
 * each handle appears as its number.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Data;
using Xunit;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	public class AgentStateTests
	{
		/// <summary>
		/// Each signature must match, character for character, the name and signature the binding
		/// registers, because a call looks up its body by name plus signature; a mismatch throws
		/// MissingMethodException instead of reaching the listener.
		/// </summary>
		const string Started = "(Landroid/app/Application;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/conf/PrivacyRules;)V";
		const string NewSession = "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/data/Session;ILcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V";
		const string ConfigurationChanged = "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V";
		const string StatusChanged = "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V";
		const string SrParameterReady = "(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V";

		/// <summary>
		/// These are plain agent objects of classes that are defined on first use with no methods;
		/// xUnit builds a fresh instance for each test, so each test gets new handles, which the
		/// expected strings print in decimal through IntPtr's ToString.
		/// </summary>
		readonly IntPtr application = Agent.New ("android/app/Application");
		readonly IntPtr configuration = Agent.New ("com/prisatix/android/agent/conf/Configuration");
		readonly IntPtr serverConfiguration = Agent.New ("com/prisatix/android/agent/conf/ServerConfiguration");
		readonly IntPtr privacyRules = Agent.New ("com/prisatix/android/agent/conf/PrivacyRules");
		readonly IntPtr session = Agent.New ("com/prisatix/android/agent/data/Session");
		/// <summary>
		/// Records what the agent's own objects hear, while AppListener.Calls records what managed
		/// code hears.
		/// </summary>
		readonly List<string> calls = new ();

		/// <summary>
		/// Implements both bound interfaces, so its Java class gets the methods of both and the
		/// agent can call it as either listener; it has no (IntPtr, JniHandleOwnership)
		/// constructor, and the end of the first test relies on that.
		/// </summary>
		class AppListener : global::Java.Lang.Object, IAgentStateListener, IAgentStateListenerSrParameterListener
		{
			public readonly List<string> Calls = new ();

			public void OnAgentStarted (Application p0, Configuration p1, ServerConfiguration p2, PrivacyRules p3) => Calls.Add ($"started {p0.Handle} {p1.Handle} {p2.Handle} {p3.Handle}");

			public void OnNewSessionStarted (ServerConfiguration p0, Session p1, int p2, IAgentStateListenerSrParameterListener p3)
			{
				Calls.Add ($"session {p0.Handle} {p1.Handle} {p2}");
				// In the first test p3 wraps the agent object from AgentSrParameterListener, so
				// this answer goes back across JNI and lands in the test's calls list, not in this
				// listener's.
				p3.OnSrParameterReady (p1, "replay=on");
			}

			public void OnServerConfigurationChanged (ServerConfiguration p0) => Calls.Add ($"configuration {p0.Handle}");

			public void OnServerIdForceChanged (int p0) => Calls.Add ($"server {p0}");

			public void OnSessionStatusChanged (Session p0, ServerConfiguration p1, IAgentStateListenerSrParameterListener p2) => Calls.Add ($"status {p0.Handle} {p1.Handle} {p2.Handle}");

			public void OnSrParameterReady (Session? p0, string? p1) => Calls.Add ($"parameter {p0?.Handle} {p1}");
		}

		/// <summary>
		/// The body receives (env, this, session, string) as raw handles in signature order, and it
		/// reads the string with DoNotTransfer so that the agent's reference stays in place.
		/// </summary>
		IntPtr AgentSrParameterListener () => Agent.Implement ("com/prisatix/android/agent/AgentStateListener$SrParameterListener",
			("onSrParameterReady", SrParameterReady, (Action<IntPtr, IntPtr, IntPtr, IntPtr>) ((env, self, s, p) => calls.Add ($"parameter {s} {JNIEnv.GetString (p, JniHandleOwnership.DoNotTransfer)}"))));

		[Fact]
		public void AgentCallsReachTheAppListenerAndItsAnswerReachesTheAgent ()
		{
			var listener = new AppListener ();
			var srListener = AgentSrParameterListener ();

			// The arguments go in as raw handles, and the expected lines reuse these same handles,
			// so the test requires the wrappers the connector builds to keep the agent's handles.
			Agent.Call (listener.Handle, "onAgentStarted", Started, new JValue (application), new JValue (configuration), new JValue (serverConfiguration), new JValue (privacyRules));
			Agent.Call (listener.Handle, "onNewSessionStarted", NewSession, new JValue (serverConfiguration), new JValue (session), new JValue (42), new JValue (srListener));
			Agent.Call (listener.Handle, "onServerConfigurationChanged", ConfigurationChanged, new JValue (serverConfiguration));
			Agent.Call (listener.Handle, "onServerIdForceChanged", "(I)V", new JValue (43));
			Agent.Call (listener.Handle, "onSessionStatusChanged", StatusChanged, new JValue (session), new JValue (serverConfiguration), new JValue (srListener));
			Agent.Call (listener.Handle, "onSrParameterReady", SrParameterReady, new JValue (session), new JValue (JNIEnv.NewString ("from agent")));

			Assert.Equal (new [] {
				$"started {application} {configuration} {serverConfiguration} {privacyRules}",
				$"session {serverConfiguration} {session} 42",
				$"configuration {serverConfiguration}",
				"server 43",
				$"status {session} {serverConfiguration} {srListener}",
				$"parameter {session} from agent",
			}, listener.Calls);
			// The agent's listener is called exactly once, from OnNewSessionStarted;
			// OnSessionStatusChanged only logs its handle.
			Assert.Equal (new [] { $"parameter {session} replay=on" }, calls);

			// The agent still holds the listener after the app disposed it: its next call fails, as
			// the app's class has no handle constructor to wrap the Java object with again.
			var held = JNIEnv.NewGlobalRef (listener.Handle);
			// Because held adds a reference of its own, the release in Dispose leaves the Java
			// object live and removes only its managed peer; the failure therefore comes from
			// wrapping, not from a dead handle, which would throw ArgumentException instead.
			listener.Dispose ();
			Assert.Throws<MissingMethodException> (() => Agent.Call (held, "onServerIdForceChanged", "(I)V", new JValue (44)));
		}

		[Fact]
		public void DotNetCallsTheAgentsListenerThroughTheInvoker ()
		{
			var agentListener = Agent.Implement ("com/prisatix/android/agent/AgentStateListener",
				("onAgentStarted", Started, (Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) ((env, self, a, c, s, p) => calls.Add ($"started {a} {c} {s} {p}"))),
				("onNewSessionStarted", NewSession, (Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) ((env, self, c, s, id, l) => calls.Add ($"session {c} {s} {id} {l}"))),
				("onServerConfigurationChanged", ConfigurationChanged, (Action<IntPtr, IntPtr, IntPtr>) ((env, self, c) => calls.Add ($"configuration {c}"))),
				("onServerIdForceChanged", "(I)V", (Action<IntPtr, IntPtr, int>) ((env, self, id) => calls.Add ($"server {id}"))),
				("onSessionStatusChanged", StatusChanged, (Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) ((env, self, s, c, l) => calls.Add ($"status {s} {c} {l}"))));
			var srListener = AgentSrParameterListener ();
			var appSrListener = new AppListener ();

			// The agent's class has no managed peer type, so GetObject falls back to the invoker
			// that the interface's Register attribute names.
			var listener = Agent.Wrap<IAgentStateListener> (agentListener);
			listener.OnAgentStarted (Agent.Wrap<Application> (application), Agent.Wrap<Configuration> (configuration), Agent.Wrap<ServerConfiguration> (serverConfiguration), Agent.Wrap<PrivacyRules> (privacyRules));
			// appSrListener is a managed object, so the invoker hands it to the agent as its
			// handle, which the expected line then shows.
			listener.OnNewSessionStarted (Agent.Wrap<ServerConfiguration> (serverConfiguration), Agent.Wrap<Session> (session), 42, appSrListener);
			listener.OnServerConfigurationChanged (Agent.Wrap<ServerConfiguration> (serverConfiguration));
			listener.OnServerIdForceChanged (43);
			listener.OnSessionStatusChanged (Agent.Wrap<Session> (session), Agent.Wrap<ServerConfiguration> (serverConfiguration), Agent.Wrap<IAgentStateListenerSrParameterListener> (srListener));
			// Wrapping the same agent handle again yields another invoker, because an agent class
			// has no peer type for Adopt to match; the call still reaches the same body.
			Agent.Wrap<IAgentStateListenerSrParameterListener> (srListener).OnSrParameterReady (Agent.Wrap<Session> (session), "replay=off");

			Assert.Equal (new [] {
				$"started {application} {configuration} {serverConfiguration} {privacyRules}",
				$"session {serverConfiguration} {session} 42 {appSrListener.Handle}",
				$"configuration {serverConfiguration}",
				"server 43",
				$"status {session} {serverConfiguration} {srListener}",
				$"parameter {session} replay=off",
			}, calls);
		}
	}
}
