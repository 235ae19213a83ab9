/*
 * Tests the server-configuration, communication-bridge, parser, problem-listener and
 * service-locator bindings in both directions. A Java ServerConfiguration is created for each test
 * instance and shared by both tests, and null configurations must survive the crossing as null.
 * .NET objects log through their own Calls. Java objects built by Agent.Implement log into the
 * shared calls list. For fromMap, Agent.Implement is also given a hand-written delegate that reads
 * the incoming Map itself.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Communication;
using Com.Prisatix.Android.Mixed;
using Java.Lang;
using Org.Json;
using Prisatix.Xamarin.Binding.Android.Comm;
using Prisatix.Xamarin.Binding.Android.Conf;
using Xunit;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	public class ServerConfigurationTests
	{
		const string Changed = "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V";
		const string FromMap = "(Ljava/util/Map;Lcom/prisatix/android/agent/conf/AgentMode;)Lcom/prisatix/android/agent/conf/ServerConfiguration;";
		const string Provide = "()Lcom/prisatix/android/agent/communication/CommunicationManagerBridge;";

		/// <summary>
		/// Field initializer, so each test gets its own Java configuration.
		/// </summary>
		readonly IntPtr configuration = Agent.New ("com/prisatix/android/agent/conf/ServerConfiguration");
		readonly List<string> calls = new ();

		/// <summary>
		/// Logs the configuration without a method name, so entries are just "#handle" or "null".
		/// </summary>
		class AppListener : App, IServerConfigurationListener
		{
			public void OnServerConfigurationChanged (ServerConfiguration p0) => Log (p0);
		}

		class Bridge : App, ICommunicationManagerBridge
		{
			public void Start (string p0, ServerConfiguration p1) => Log ("start", p0, p1);
			public void UpdateConfigurationInNewAgent (ServerConfiguration p0) { }
			public void UpdateServerId (int p0) { }
		}

		class Parser (ServerConfiguration parsed) : App, IServerConfigurationParser
		{
			public ServerConfiguration? FromJSON (ServerConfiguration? p0, string? p1) => null;
			/// <summary>
			/// Logs the "tenant" entry of the incoming map and returns the configuration given to
			/// the constructor. The map is assumed to be non-null.
			/// </summary>
			public ServerConfiguration? FromMap (IDictionary<string, string>? p0, AgentMode? p1) => Returns (parsed, "fromMap", p0! ["tenant"], p1);
			public void ParseAppConfigV3 (ServerConfiguration.Builder? p0, ReplayConfiguration.Builder? p1, JSONObject? p2) { }
			public void ParseDynamicConfigV3 (ServerConfiguration.Builder? p0, JSONObject? p1) { }
			public void ParseMobileAgentConfigV3 (ServerConfiguration.Builder? p0, ReplayConfiguration.Builder? p1, JSONObject? p2) { }
		}

		class ProblemListener : App, ICommunicationProblemListener
		{
			public void OnError (Throwable p0) { }
			public void OnFailure (int p0, string p1, string p2) => Log ("onFailure", p0, p1, p2);
		}

		class Locator (ICommunicationManagerBridge bridge) : App, IAgentServiceLocator
		{
			public void Init () { }
			public ICommunicationManagerBridge ProvideCommunicationManagerBridge () => bridge;
			public bool UseMixedAgent () => true;
		}

		[Fact]
		public void ConfigurationCrossesBothWaysAndNullStaysNull ()
		{
			var app = new AppListener ();
			Agent.Call (app.Handle, "onServerConfigurationChanged", Changed, new JValue (configuration));
			// A zero handle arrives in .NET as null and is logged as "null".
			Agent.Call (app.Handle, "onServerConfigurationChanged", Changed, new JValue (IntPtr.Zero));
			Assert.Equal (new [] { $"#{configuration}", "null" }, app.Calls);

			var listener = Agent.Implement<IServerConfigurationListener> ("com/prisatix/android/agent/communication/ServerConfigurationListener", "onServerConfigurationChanged", Changed, calls);
			listener.OnServerConfigurationChanged (Agent.Wrap<ServerConfiguration> (configuration));
			// Passing null from .NET reaches the Java side as a null reference.
			listener.OnServerConfigurationChanged (null!);
			Assert.Equal (new [] { $"onServerConfigurationChanged #{configuration}", "onServerConfigurationChanged null" }, calls);
		}

		[Fact]
		public void CommunicationCrossesBothWays ()
		{
			var mode = Agent.New ("com/prisatix/android/agent/conf/AgentMode");
			var throwable = Agent.New ("java/lang/Throwable");

			var bridge = new Bridge ();
			Agent.Call (bridge.Handle, "start", "(Ljava/lang/String;Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", Agent.Str ("beacon"), new JValue (configuration));
			var agentBridge = Agent.Implement ("com/prisatix/android/agent/communication/CommunicationManagerBridge", "updateServerId", "(I)V", calls);
			// The int 9 reaches the Java updateServerId and is logged as "updateServerId 9".
			Agent.Wrap<ICommunicationManagerBridge> (agentBridge).UpdateServerId (9);
			// bridge.Calls holds only start; UpdateServerId on the .NET Bridge records nothing.
			Assert.Equal (new [] { $"start beacon #{configuration}" }, bridge.Calls);

			var parser = new Parser (Agent.Wrap<ServerConfiguration> (configuration));
			// The Java map is built from a JavaDictionary, and the parser reads "acme" from it.
			Assert.Equal (configuration, Agent.Call (parser.Handle, "fromMap", FromMap, new JValue (new JavaDictionary<string, string> { ["tenant"] = "acme" }), new JValue (mode)));
			Assert.Equal (new [] { $"fromMap acme #{mode}" }, parser.Calls);
			// This overload takes a method name, signature and delegate. The delegate receives the
			// JNIEnv and self handles before the two arguments. It reads the map with
			// DoNotTransfer, leaving that reference with the caller, and returns the shared
			// configuration handle.
			var agentParser = Agent.Implement ("com/prisatix/android/agent/conf/ServerConfigurationParser", ("fromMap", FromMap, (Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) ((env, self, map, m) => {
				calls.Add ($"fromMap {JavaDictionary<string, string>.FromJniHandle (map, JniHandleOwnership.DoNotTransfer)! ["tenant"]} {Agent.Show (m)}");
				return configuration;
			})));
			// A plain .NET Dictionary goes through the binding to the delegate, which reads
			// "initech" from it.
			Assert.Equal (configuration, Agent.Wrap<IServerConfigurationParser> (agentParser).FromMap (new Dictionary<string, string> { ["tenant"] = "initech" }, Agent.Wrap<AgentMode> (mode))!.Handle);

			var problems = new ProblemListener ();
			// The int 503 and a null string are logged as "503" and "null".
			Agent.Call (problems.Handle, "onFailure", "(ILjava/lang/String;Ljava/lang/String;)V", new JValue (503), Agent.Str ("unavailable"), Agent.Str (null));
			Assert.Equal (new [] { "onFailure 503 unavailable null" }, problems.Calls);
			Agent.Implement<ICommunicationProblemListener> ("com/prisatix/android/agent/comm/CommunicationProblemListener", "onError", "(Ljava/lang/Throwable;)V", calls).OnError (Agent.Wrap<Throwable> (throwable));

			// Locator returns the .NET bridge, so the Java caller gets that bridge's handle.
			Assert.Equal (bridge.Handle, Agent.Call (new Locator (bridge).Handle, "provideCommunicationManagerBridge", Provide));
			Assert.True (Agent.Implement<IAgentServiceLocator> ("com/prisatix/android/mixed/AgentServiceLocator", "useMixedAgent", "()Z", calls, true).UseMixedAgent ());
			// This second Java locator implements only provideCommunicationManagerBridge and
			// returns agentBridge.
			var locator = Agent.Implement<IAgentServiceLocator> ("com/prisatix/android/mixed/AgentServiceLocator", "provideCommunicationManagerBridge", Provide, calls, agentBridge);
			Assert.Equal (agentBridge, locator.ProvideCommunicationManagerBridge ().Handle);

			Assert.Equal (new [] { "updateServerId 9", $"fromMap initech #{mode}", $"onError #{throwable}", "useMixedAgent", "provideCommunicationManagerBridge" }, calls);
		}
	}
}
