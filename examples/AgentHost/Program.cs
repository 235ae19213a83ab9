// Plays the agent against the binding: the agent's Java objects live in the host stand-in
// (stubs/Mono.Android), the app's listener is .NET code, and each call crosses through JNI.
// Usage: dotnet run --project examples/AgentHost [serverId] [srParameter]
using System;
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Data;

// The first argument, when given, must parse as an int or int.Parse throws; without it the server
// id is 7, which reaches the listener both in onNewSessionStarted and onServerIdForceChanged.
int serverId = args.Length > 0 ? int.Parse (args [0]) : 7;
// The listener hands this value back through the SrParameterListener, so it is what the agent side
// prints.
string parameter = args.Length > 1 ? args [1] : "replay=on";

// JNI AllocObject creates an instance without running any Java constructor, so these objects hold
// no state and serve as handles that the listener only prints.
IntPtr New (string className) => JNIEnv.AllocObject (JNIEnv.FindClass (className));
var application = New ("android/app/Application");
var configuration = New ("com/prisatix/android/agent/conf/Configuration");
var serverConfiguration = New ("com/prisatix/android/agent/conf/ServerConfiguration");
var privacyRules = New ("com/prisatix/android/agent/conf/PrivacyRules");
var session = New ("com/prisatix/android/agent/data/Session");
// A Java class implementing SrParameterListener is defined with onSrParameterReady backed by the
// lambda, which receives the env, the receiver and the two argument handles; DoNotTransfer leaves
// the string's reference with the caller.
var srListener = JNIEnv.AllocObject (JNIEnv.DefineClass ("org/example/agent/SrParameterListener",
	new [] { "com/prisatix/android/agent/AgentStateListener$SrParameterListener" },
	("onSrParameterReady", "(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V", (Action<IntPtr, IntPtr, IntPtr, IntPtr>) ((env, self, s, p) =>
		Console.WriteLine ($"agent: sr parameter for session 0x{s:x}: {JNIEnv.GetString (p, JniHandleOwnership.DoNotTransfer)}")))));

// Only the Java peer's handle is kept; each Call below reaches AppListener through that handle, so
// the dispatch runs through the binding rather than a direct .NET call.
var listener = new AppListener (parameter).Handle;
Call (listener, "onAgentStarted", "(Landroid/app/Application;Lcom/prisatix/android/agent/conf/Configuration;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/conf/PrivacyRules;)V",
	new JValue (application), new JValue (configuration), new JValue (serverConfiguration), new JValue (privacyRules));
// AppListener answers this call by invoking the passed SrParameterListener, so the lambda's agent
// line prints right after the app's new-session line.
Call (listener, "onNewSessionStarted", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/data/Session;ILcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V",
	new JValue (serverConfiguration), new JValue (session), new JValue (serverId), new JValue (srListener));
Call (listener, "onServerConfigurationChanged", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", new JValue (serverConfiguration));
Call (listener, "onServerIdForceChanged", "(I)V", new JValue (serverId));
Call (listener, "onSessionStatusChanged", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/conf/ServerConfiguration;Lcom/prisatix/android/agent/AgentStateListener$SrParameterListener;)V",
	new JValue (session), new JValue (serverConfiguration), new JValue (srListener));

// The method id is looked up on the receiver's runtime class on every call, and the signature must
// match the Java method exactly.
static unsafe void Call (IntPtr self, string name, string signature, params JValue [] args)
{
	fixed (JValue* parms = args)
		JNIEnv.CallVoidMethod (self, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (self), name, signature), parms);
}

// The app's side, as an app would write it.
class AppListener (string parameter) : Java.Lang.Object, IAgentStateListener
{
	public void OnAgentStarted (Android.App.Application p0, Configuration p1, ServerConfiguration p2, PrivacyRules p3) =>
		Console.WriteLine ($"app: agent started (application 0x{p0.Handle:x}, configuration 0x{p1.Handle:x}, server configuration 0x{p2.Handle:x}, privacy rules 0x{p3.Handle:x})");

	public void OnNewSessionStarted (ServerConfiguration p0, Session p1, int p2, IAgentStateListenerSrParameterListener p3)
	{
		Console.WriteLine ($"app: new session 0x{p1.Handle:x} on server {p2}");
		p3.OnSrParameterReady (p1, parameter);
	}

	public void OnServerConfigurationChanged (ServerConfiguration p0) =>
		Console.WriteLine ($"app: server configuration changed (0x{p0.Handle:x})");

	public void OnServerIdForceChanged (int p0) =>
		Console.WriteLine ($"app: server id forced to {p0}");

	public void OnSessionStatusChanged (Session p0, ServerConfiguration p1, IAgentStateListenerSrParameterListener p2) =>
		Console.WriteLine ($"app: session 0x{p0.Handle:x} status changed");
}
