using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Communication;
using Prisatix.Xamarin.Binding.Android.Conf;
using Xunit;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	public class ServerConfigurationTests
	{
		const string Changed = "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V";

		class AppListener : global::Java.Lang.Object, IServerConfigurationListener
		{
			public readonly List<IntPtr> Received = new ();

			public void OnServerConfigurationChanged (ServerConfiguration p0) => Received.Add (p0 == null ? IntPtr.Zero : p0.Handle);
		}

		[Fact]
		public void ConfigurationCrossesBothWaysAndNullStaysNull ()
		{
			var serverConfiguration = Agent.New ("com/prisatix/android/agent/conf/ServerConfiguration");
			var app = new AppListener ();
			Agent.Call (app.Handle, "onServerConfigurationChanged", Changed, new JValue (serverConfiguration));
			Agent.Call (app.Handle, "onServerConfigurationChanged", Changed, new JValue (IntPtr.Zero));
			Assert.Equal (new [] { serverConfiguration, IntPtr.Zero }, app.Received);

			var received = new List<IntPtr> ();
			var agentListener = Agent.Implement ("com/prisatix/android/agent/communication/ServerConfigurationListener",
				("onServerConfigurationChanged", Changed, (Action<IntPtr, IntPtr, IntPtr>) ((env, self, c) => received.Add (c))));
			var listener = Agent.Wrap<IServerConfigurationListener> (agentListener);
			listener.OnServerConfigurationChanged (Agent.Wrap<ServerConfiguration> (serverConfiguration));
			listener.OnServerConfigurationChanged (null!);
			Assert.Equal (new [] { serverConfiguration, IntPtr.Zero }, received);
		}

		[Fact]
		public void WrappingAnObjectOfTheWrongJavaTypeAsAnInterfaceThrows ()
		{
			var session = Agent.New ("com/prisatix/android/agent/data/Session");
			var error = Assert.Throws<InvalidCastException> (() => Agent.Wrap<IServerConfigurationListener> (session));
			Assert.Equal ("Unable to convert instance of type 'com.prisatix.android.agent.data.Session' to type 'com.prisatix.android.agent.communication.ServerConfigurationListener'.", error.Message);
			Assert.Throws<InvalidCastException> (() => Agent.Wrap<IAgentStateListener> (session));
			Assert.Throws<InvalidCastException> (() => Agent.Wrap<IAgentStateListenerSrParameterListener> (session));
		}
	}
}
