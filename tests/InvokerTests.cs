/*
 * Checks the binding's interface plumbing in two ways. Wrapping a Java Session handle as an
 * unrelated interface must throw InvalidCastException naming both Java types. By reflection, every
 * registered interface must have an invoker type, and every method connector must yield a delegate
 * whose parameter count fits its JNI signature.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Android.Runtime;
using Xunit;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	public class InvokerTests
	{
		[Fact]
		public void WrappingAnObjectOfTheWrongJavaTypeAsAnInterfaceThrows ()
		{
			var session = Agent.New ("com/prisatix/android/agent/data/Session");
			var error = Assert.Throws<InvalidCastException> (() => Agent.Wrap<Com.Prisatix.Android.Agent.Communication.IServerConfigurationListener> (session));
			// The message names both types as dotted Java class names, not .NET names.
			Assert.Equal ("Unable to convert instance of type 'com.prisatix.android.agent.data.Session' to type 'com.prisatix.android.agent.communication.ServerConfigurationListener'.", error.Message);
			Assert.Throws<InvalidCastException> (() => Agent.Wrap<IAgentStateListener> (session));
			Assert.Throws<InvalidCastException> (() => Agent.Wrap<IAgentStateListenerSrParameterListener> (session));
			error = Assert.Throws<InvalidCastException> (() => Agent.Wrap<IDTXAction> (session));
			Assert.Equal ("Unable to convert instance of type 'com.prisatix.android.agent.data.Session' to type 'com.prisatix.android.agent.DTXAction'.", error.Message);
		}

		[Fact]
		public void EveryInterfaceHasItsInvokerAndEveryConnectorGivesACallback ()
		{
			// Collects every interface with a RegisterAttribute in the assembly that holds
			// IAgentStateListener. The fixed count of 38 must change whenever a bound interface is
			// added or removed.
			var interfaces = typeof (IAgentStateListener).Assembly.GetTypes ().Where (t => t.IsInterface && t.GetCustomAttribute<RegisterAttribute> () != null).ToList ();
			Assert.Equal (38, interfaces.Count);
			foreach (var type in interfaces) {
				// The interface-level Connector names the invoker type in the same assembly, and
				// that type must implement the interface.
				var invoker = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!);
				Assert.True (invoker != null && type.IsAssignableFrom (invoker), type.Name);
				foreach (var register in type.GetMethods ().Select (m => m.GetCustomAttribute<RegisterAttribute> ()!)) {
					// A method connector has the form "handlerGetter:assemblyQualifiedType". Part
					// 0 is a static non-public method, and GetType with true throws if part 1
					// cannot be resolved.
					var connector = register.Connector!.Split (':');
					var handler = Type.GetType (connector [1], true)!.GetMethod (connector [0], BindingFlags.Static | BindingFlags.NonPublic);
					var callback = Assert.IsAssignableFrom<Delegate> (handler?.Invoke (null, null));
					// Counts the parameters before ')': each "L...;" reference and each Z, I, J or
					// D primitive counts as one. The delegate adds two leading parameters, the
					// JNIEnv and the object handle; for example "(Ljava/lang/String;D)V" gives 2
					// matches and 4 delegate parameters.
					Assert.Equal (Regex.Matches (register.Signature! [..register.Signature!.IndexOf (')')], "L[^;]*;|[ZIJD]").Count, callback.Method.GetParameters ().Length - 2);
				}
			}
		}
	}
}
