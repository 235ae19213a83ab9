using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using Android.Runtime;

namespace Prisatix.Xamarin.Binding.Android.Tests
{
	/// <summary>
	/// The agent's side of the tests: its Java objects and classes on the host stand-in, and its
	/// calls through JNI.
	/// </summary>
	static class Agent
	{
		static int classes;

		public static IntPtr New (string className) => JNIEnv.AllocObject (JNIEnv.FindClass (className));

		public static JValue Str (string? text) => new JValue (JNIEnv.NewString (text));

		/// <summary>
		/// An object of an agent class of its own that implements the Java interface with these bodies.
		/// </summary>
		public static IntPtr Implement (string javaInterface, params (string Name, string Signature, Delegate Body) [] methods) =>
			JNIEnv.AllocObject (JNIEnv.DefineClass ($"org/example/agent/Impl{Interlocked.Increment (ref classes)}", new [] { javaInterface }, methods));

		/// <summary>
		/// An agent object whose one method adds its name and arguments to calls (Java strings as
		/// their text) and returns the result.
		/// </summary>
		public static IntPtr Implement (string javaInterface, string name, string signature, List<string> calls, object? result = null)
		{
			var slots = new List<char> ();
			for (var i = 1; signature [i] != ')'; i++) {
				slots.Add (signature.Substring (i).StartsWith ("Ljava/lang/String;") ? 'S' : signature [i]);
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			var parameters = "LL".Concat (slots).Select (s => Expression.Parameter (Native (s))).ToList ();
			var record = (Action<List<string>, string, List<char>, object [] >) Record;
			Expression body = Expression.Invoke (Expression.Constant (record), Expression.Constant (calls), Expression.Constant (name), Expression.Constant (slots),
				Expression.NewArrayInit (typeof (object), parameters.Skip (2).Select (p => Expression.Convert (p, typeof (object)))));
			var returns = Native (signature [signature.IndexOf (')') + 1]);
			if (returns != typeof (void))
				body = Expression.Block (body, Expression.Constant (result ?? IntPtr.Zero, returns));
			return Implement (javaInterface, (name, signature, Expression.Lambda (body, parameters).Compile ()));
		}

		public static T Implement<T> (string javaInterface, string name, string signature, List<string> calls, object? result = null) where T : class, IJavaObject =>
			Wrap<T> (Implement (javaInterface, name, signature, calls, result));

		static Type Native (char slot) => slot switch {
			'V' => typeof (void),
			'Z' => typeof (bool),
			'I' => typeof (int),
			'J' => typeof (long),
			'D' => typeof (double),
			_ => typeof (IntPtr),
		};

		static void Record (List<string> calls, string name, List<char> slots, object [] args) =>
			calls.Add (string.Join (" ", args.Select ((a, i) => slots [i] == 'S' ? JNIEnv.GetString ((IntPtr) a, JniHandleOwnership.DoNotTransfer) ?? "null" : Show (a)).Prepend (name)));

		/// <summary>
		/// Calls the method on the Java object through JNI, as the agent does, and returns its result.
		/// </summary>
		public static unsafe object? Call (IntPtr self, string name, string signature, params JValue [] args)
		{
			var id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (self), name, signature);
			fixed (JValue* parms = args)
				switch (signature [signature.IndexOf (')') + 1]) {
				case 'V':
					JNIEnv.CallVoidMethod (self, id, parms);
					return null;
				case 'Z':
					return JNIEnv.CallBooleanMethod (self, id, parms);
				case 'I':
					return JNIEnv.CallIntMethod (self, id, parms);
				case 'J':
					return JNIEnv.CallLongMethod (self, id, parms);
				default:
					return JNIEnv.CallObjectMethod (self, id, parms);
				}
		}

		public static T Wrap<T> (IntPtr handle) where T : class, IJavaObject =>
			global::Java.Lang.Object.GetObject<T> (handle, JniHandleOwnership.DoNotTransfer)!;

		/// <summary>
		/// A value as the tests compare it: a Java object as #handle.
		/// </summary>
		public static string Show (object? value) => value switch {
			null => "null",
			IJavaObject o => Show (o.Handle),
			IntPtr handle => handle == IntPtr.Zero ? "null" : $"#{handle}",
			_ => Convert.ToString (value, CultureInfo.InvariantCulture)!,
		};
	}

	/// <summary>
	/// An app's implementation of a bound interface: records each call with its arguments.
	/// </summary>
	abstract class App : global::Java.Lang.Object
	{
		public readonly List<string> Calls = new ();

		protected void Log (params object? [] values) => Calls.Add (string.Join (" ", values.Select (Agent.Show)));

		protected T Returns<T> (T result, params object? [] values)
		{
			Log (values);
			return result;
		}
	}
}
