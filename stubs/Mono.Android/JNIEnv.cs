// Stand-in for the .NET for Android runtime and JVM: a table of Java objects and classes in this
// process, with the JNI calls that the binding makes on it. No real JVM, no Java code, no native
// library. Java calls into .NET the way the runtime routes them, through the connectors that the
// bound interfaces register.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	/// <summary>
	/// One JNI argument or result slot.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value)
		{
			this = default;
			z = value;
		}

		public JValue (int value)
		{
			this = default;
			i = value;
		}

		public JValue (long value)
		{
			this = default;
			j = value;
		}

		public JValue (double value)
		{
			this = default;
			d = value;
		}

		public JValue (IntPtr value)
		{
			this = default;
			l = value;
		}

		public JValue (IJavaObject? value)
		{
			this = default;
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	public static class JNIEnv
	{
		class JavaObject
		{
			public JavaObject (JavaClass? type)
			{
				Type = type;
			}

			public readonly JavaClass? Type;
			public string? Text;
			public Dictionary<object, object?>? Entries;
			public int Refs = 1;
		}

		sealed class JavaClass : JavaObject
		{
			public JavaClass (string name, IEnumerable<string> interfaces) : base (null)
			{
				Name = name;
				Interfaces = new HashSet<string> (interfaces);
			}

			public readonly string Name;
			public readonly HashSet<string> Interfaces;
			public readonly Dictionary<string, Lazy<Delegate>> Methods = new ();
			public Type? Peer;
			public IntPtr Handle;
		}

		static readonly object gate = new ();
		static readonly Dictionary<IntPtr, JavaObject> objects = new ();
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly Dictionary<IntPtr, global::Java.Lang.Object> peers = new ();
		static readonly List<string> methodKeys = new ();
		static long last;

		static IntPtr Add (JavaObject value)
		{
			lock (gate) {
				var handle = new IntPtr (++last);
				objects [handle] = value;
				return handle;
			}
		}

		static JavaObject Get (IntPtr handle)
		{
			lock (gate)
				return objects.TryGetValue (handle, out var value) ? value : throw new ArgumentException ($"No live Java object has the handle 0x{handle:x}.", nameof (handle));
		}

		static JavaClass Define (string name, IEnumerable<string> interfaces, IEnumerable<(string Name, string Signature, Lazy<Delegate> Body)> methods)
		{
			var type = new JavaClass (name, interfaces);
			foreach (var m in methods)
				type.Methods [m.Name + m.Signature] = m.Body;
			type.Handle = Add (type);
			lock (gate)
				classes [name] = type;
			return type;
		}

		/// <summary>
		/// The host's part: defines a Java class of the agent with the Java interfaces it implements
		/// and its method bodies, each a delegate taking (env, this, args…) as JNI's RegisterNatives
		/// gives a class native bodies.
		/// </summary>
		public static IntPtr DefineClass (string name, string [] interfaces, params (string Name, string Signature, Delegate Body) [] methods)
		{
			return Define (name, interfaces, methods.Select (m => (m.Name, m.Signature, new Lazy<Delegate> (m.Body)))).Handle;
		}

		/// <summary>
		/// A class the host defined, else the Java class of a managed type registered under the name
		/// (the implementors), else a plain class of the agent's or the platform's.
		/// </summary>
		public static IntPtr FindClass (string className)
		{
			lock (gate)
				if (classes.TryGetValue (className, out var known))
					return known.Handle;
			var managed = AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => a == typeof (JNIEnv).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == typeof (JNIEnv).Assembly.GetName ().Name))
				.SelectMany (a => a.GetTypes ())
				.FirstOrDefault (t => t.IsClass && t.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: false } r && r.Name == className);
			return managed != null ? ClassFor (managed).Handle : Define (className, Array.Empty<string> (), Array.Empty<(string, string, Lazy<Delegate>)> ()).Handle;
		}

		/// <summary>
		/// The Java class of a managed subclass of Java.Lang.Object: it implements the Java interfaces
		/// of the managed interfaces, and each of their registered methods calls into .NET through
		/// the handler that its connector names.
		/// </summary>
		static JavaClass ClassFor (Type peer)
		{
			var name = peer.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? peer.FullName!.Replace ('.', '/');
			lock (gate)
				if (classes.TryGetValue (name, out var known))
					return known;
			var interfaces = peer.GetInterfaces ().Where (i => i.GetCustomAttribute<RegisterAttribute> () != null).ToList ();
			var methods = from i in interfaces
				from m in i.GetMethods ()
				let r = m.GetCustomAttribute<RegisterAttribute> ()
				where r?.Connector != null
				select (r.Name, r.Signature!, new Lazy<Delegate> (() => Connect (r.Connector!)));
			var type = Define (name, interfaces.Select (i => i.GetCustomAttribute<RegisterAttribute> ()!.Name), methods);
			type.Peer = peer;
			return type;
		}

		/// <summary>
		/// Resolves "GetXxxHandler:Full.Type.Name, Assembly" to that type's static handler and asks
		/// it for the callback.
		/// </summary>
		static Delegate Connect (string connector)
		{
			var parts = connector.Split (':', 2);
			var handler = Type.GetType (parts [1], true)!.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (parts [1], parts [0]);
			return (Delegate) handler.Invoke (null, null)!;
		}

		internal static IntPtr NewPeer (global::Java.Lang.Object peer)
		{
			var handle = AllocObject (ClassFor (peer.GetType ()).Handle);
			lock (gate)
				peers [handle] = peer;
			return handle;
		}

		/// <summary>
		/// A wrapper takes the handle; an object made by StartCreateInstance for this managed type
		/// becomes its peer.
		/// </summary>
		internal static IntPtr Adopt (global::Java.Lang.Object wrapper, IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.DoNotTransfer)
				NewGlobalRef (handle);
			if (Get (handle).Type?.Peer == wrapper.GetType ())
				lock (gate)
					peers.TryAdd (handle, wrapper);
			return handle;
		}

		internal static global::Java.Lang.Object? PeerOf (IntPtr handle)
		{
			lock (gate)
				return peers.GetValueOrDefault (handle);
		}

		internal static Type? PeerTypeOf (IntPtr handle)
		{
			return Get (handle).Type?.Peer;
		}

		internal static void Drop (global::Java.Lang.Object wrapper, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate)
				if (peers.GetValueOrDefault (handle) == wrapper)
					peers.Remove (handle);
			DeleteGlobalRef (handle);
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (handle);
		}

		/// <summary>
		/// The entries of a java.util.HashMap: strings as their text, other Java objects as their
		/// handle.
		/// </summary>
		internal static Dictionary<object, object?> EntriesOf (IntPtr map)
		{
			var value = Get (map);
			lock (gate)
				return value.Entries ??= new ();
		}

		public static IntPtr AllocObject (IntPtr jclass)
		{
			return Add (new JavaObject ((JavaClass) Get (jclass)));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature)
		{
			return AllocObject (FindClass (jniClassName));
		}

		/// <summary>
		/// Runs the Java constructor; the classes here have no Java code, so there is nothing to run.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature)
		{
		}

		public static IntPtr NewString (string? text)
		{
			if (text == null)
				return IntPtr.Zero;
			var value = new JavaObject ((JavaClass) Get (FindClass ("java/lang/String"))) { Text = text };
			return Add (value);
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var text = Get (value).Text;
			Release (value, transfer);
			return text;
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var type = Get (obj).Type!;
			var name = ((JavaClass) Get (clazz)).Name;
			return type.Name == name || type.Interfaces.Contains (name) || name == "java/lang/Object";
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Get (jobject).Type!.Handle;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return Get (jobject).Type!.Name.Replace ('/', '.');
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				lock (gate)
					Get (jobject).Refs++;
			return jobject;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value)
		{
			return value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			DeleteLocalRef (jobject);
		}

		/// <summary>
		/// References are counted on the object; classes stay loaded.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return;
			lock (gate) {
				var value = Get (jobject);
				if (value is JavaClass || --value.Refs > 0)
					return;
				objects.Remove (jobject);
				peers.Remove (jobject);
			}
		}

		/// <summary>
		/// A method ID names a method by name and signature; a call finds it on the object's own class.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			lock (gate) {
				var index = methodKeys.IndexOf (name + signature);
				if (index < 0) {
					index = methodKeys.Count;
					methodKeys.Add (name + signature);
				}
				return new IntPtr (index + 1);
			}
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			Call (jobject, jmethod, parms);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
		{
			Call (jobject, jmethod, null);
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (bool) Call (jobject, jmethod, parms)!;
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (bool) Call (jobject, jmethod, null)!;
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (int) Call (jobject, jmethod, parms)!;
		}

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (int) Call (jobject, jmethod, null)!;
		}

		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (long) Call (jobject, jmethod, parms)!;
		}

		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (long) Call (jobject, jmethod, null)!;
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			return (IntPtr) Call (jobject, jmethod, parms)!;
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			return (IntPtr) Call (jobject, jmethod, null)!;
		}

		/// <summary>
		/// Reads the arguments from the JValues by the method's signature and calls its body with
		/// (env, this, args…). An object that Java code returns reaches the caller as a reference of
		/// its own; a .NET callback returns one already.
		/// </summary>
		static unsafe object? Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			string key;
			lock (gate)
				key = methodKeys [(int) jmethod - 1];
			var type = Get (jobject).Type!;
			if (!type.Methods.TryGetValue (key, out var body))
				throw new MissingMethodException (type.Name, key);
			var args = new List<object?> { IntPtr.Zero, jobject };
			for (int p = key.IndexOf ('(') + 1, n = 0; key [p] != ')'; p++, n++) {
				args.Add (key [p] switch {
					'Z' => parms [n].z,
					'I' => parms [n].i,
					'J' => parms [n].j,
					'D' => parms [n].d,
					_ => parms [n].l,
				});
				if (key [p] == 'L')
					p = key.IndexOf (';', p);
			}
			var result = body.Value.GetType ().GetMethod ("Invoke")!.Invoke (body.Value, BindingFlags.DoNotWrapExceptions, null, args.ToArray (), null);
			return result is IntPtr reference && type.Peer == null ? NewGlobalRef (reference) : result;
		}
	}
}
