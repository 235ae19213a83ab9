/*
 * For each interface whose [Register] names an invoker type absent from the compilation, emits
 * that invoker as an internal partial class extending Java.Lang.Object. Invoker writes the class
 * shell, then for every property accessor and ordinary method lets Member append static callback
 * plumbing straight into the shared StringBuilder and return the Java-calling body, which Invoker
 * wraps in the member. Kind sorts types into letters that Native, FromJava and ToJava use to pick
 * marshalling, and Shape names the marshal delegate.
 */
using System.Linq;
using System.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace Prisatix.Xamarin.Binding.Android.Generators
{
	/// <summary>
	/// Generates, at build time, the invoker of each bound interface whose [Register] names an
	/// invoker type that the sources don't declare, in the shape of the invokers written in src/:
	/// it wraps a Java object for .NET, and its Get…Handler/n_… pairs carry Java's calls to a .NET
	/// implementation.
	/// </summary>
	[Generator]
	public sealed class InvokerGenerator : IIncrementalGenerator
	{
		const string Register = "Android.Runtime.RegisterAttribute";

		static readonly SymbolDisplayFormat Plain = SymbolDisplayFormat.FullyQualifiedFormat;
		/// <summary>
		/// Plain writes fully qualified names with global::; Declared adds ? on nullable reference
		/// types and is used where a type is declared, such as parameters, properties and return
		/// types.
		/// </summary>
		static readonly SymbolDisplayFormat Declared = Plain.AddMiscellaneousOptions (SymbolDisplayMiscellaneousOptions.IncludeNullableReferenceTypeModifier);

		public void Initialize (IncrementalGeneratorInitializationContext context)
		{
			var invokers = context.SyntaxProvider.ForAttributeWithMetadataName (Register,
				(node, _) => node is InterfaceDeclarationSyntax,
				(source, _) => Invoker ((INamedTypeSymbol) source.TargetSymbol, source.Attributes [0], source.SemanticModel.Compilation));
			// Interfaces that need no invoker come back as default, with a null Name, and are
			// dropped here; the hint name is the invoker's full name plus .g.cs.
			context.RegisterSourceOutput (invokers.Where (invoker => invoker.Name != null), (output, invoker) => output.AddSource (invoker.Name + ".g.cs", invoker.Text));
		}

		static (string Name, string Text) Invoker (INamedTypeSymbol type, AttributeData register, Compilation compilation)
		{
			// Named arguments such as DoNotGenerateAcw are not constructor arguments, so a
			// [Register] with only a Java name is skipped; so is an interface whose invoker
			// GetTypeByMetadataName already finds, as for a handwritten one.
			if (register.ConstructorArguments.Length != 3 || register.ConstructorArguments [2].Value is not string invoker || compilation.GetTypeByMetadataName (invoker) != null)
				return default;
			var jni = (string) register.ConstructorArguments [0].Value!;
			// For Com.Prisatix.Android.Useraction.IUserActionInvoker, ns is
			// Com.Prisatix.Android.Useraction and name IUserActionInvoker; the name must contain a
			// dot, since LastIndexOf returning -1 makes Substring throw.
			var ns = invoker.Substring (0, invoker.LastIndexOf ('.'));
			var name = invoker.Substring (ns.Length + 1);
			var self = type.ToDisplayString (Plain);
			// The raw string uses $$, so only {{...}} interpolates; class_ref is a global
			// reference to the wrapped object's runtime class, taken in the constructor after
			// Validate and released in Dispose, and every method id is resolved against it. The
			// class is left open for the members appended below.
			var text = new StringBuilder ($$"""
				#nullable enable annotations
				#pragma warning disable 0618, 1591

				using System;
				using Android.Runtime;
				using Java.Interop;

				namespace {{ns}}
				{
					[global::Android.Runtime.Register ("{{jni}}", DoNotGenerateAcw=true)]
					internal partial class {{name}} : global::Java.Lang.Object, {{self}} {
						static readonly JniPeerMembers _members = new XAPeerMembers ("{{jni}}", typeof ({{name}}));

						static IntPtr java_class_ref {
							get { return _members.JniPeerType.PeerReference.Handle; }
						}

						public override global::Java.Interop.JniPeerMembers JniPeerMembers {
							get { return _members; }
						}

						protected override IntPtr ThresholdClass {
							get { return class_ref; }
						}

						protected override global::System.Type ThresholdType {
							get { return _members.ManagedPeerType; }
						}

						IntPtr class_ref;

						public static {{self}} GetObject (IntPtr handle, JniHandleOwnership transfer)
						{
							return global::Java.Lang.Object.GetObject<{{self}}> (handle, transfer)!;
						}

						static IntPtr Validate (IntPtr handle)
						{
							if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
								throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
										JNIEnv.GetClassNameFromInstance (handle), "{{jni.Replace ('/', '.').Replace ('$', '.')}}"));
							return handle;
						}

						protected override void Dispose (bool disposing)
						{
							if (this.class_ref != IntPtr.Zero)
								JNIEnv.DeleteGlobalRef (this.class_ref);
							this.class_ref = IntPtr.Zero;
							base.Dispose (disposing);
						}

						public {{name}} (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
						{
							IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
							this.class_ref = JNIEnv.NewGlobalRef (local_ref);
							JNIEnv.DeleteLocalRef (local_ref);
						}

				""");
			foreach (var member in type.GetMembers ()) {
				if (member is IPropertySymbol property) {
					// ToList runs Member for each accessor now, before the property header is
					// appended, because Member writes its cb_, n_ and id_ declarations straight
					// into text and they must not land inside the property block.
					var accessors = new [] { property.GetMethod, property.SetMethod }.Where (a => a != null).Select (a => (Accessor: a!, Body: Member (text, self, a!))).ToList ();
					text.Append ($"\t\tpublic unsafe {property.Type.ToDisplayString (Declared)} {property.Name} {{\n");
					foreach (var (accessor, body) in accessors)
						text.Append ($"\t\t\t{(accessor.MethodKind == MethodKind.PropertyGet ? "get" : "set")} {{\n\t{body.Replace ("\n", "\n\t").TrimEnd ('\t')}\t\t\t}}\n");
					text.Append ("\t\t}\n\n");
				} else if (member is IMethodSymbol { MethodKind: MethodKind.Ordinary } method) {
					var body = Member (text, self, method);
					var parameters = string.Join (", ", method.Parameters.Select (p => $"{p.Type.ToDisplayString (Declared)} {p.Name}"));
					text.Append ($"\t\tpublic unsafe {method.ReturnType.ToDisplayString (Declared)} {method.Name} ({parameters})\n\t\t{{\n{body}\t\t}}\n\n");
				}
			}
			return (invoker, text.Append ("\t}\n}\n").ToString ());
		}

		/// <summary>
		/// Writes the callback of a registered method or accessor (its cb_ field, the handler that
		/// the connector names and the n_ method) and its id_ field; returns the body that calls Java.
		/// </summary>
		static string Member (StringBuilder text, string self, IMethodSymbol method)
		{
			// Single requires exactly one Register attribute on the member; its three constructor
			// arguments are the Java name, the JNI signature and the connector.
			var register = method.GetAttributes ().Single (a => a.AttributeClass?.ToDisplayString () == Register).ConstructorArguments.Select (a => (string) a.Value!).ToArray ();
			var (java, signature, connector) = (register [0], register [1], register [2]);
			var handler = connector.Substring (0, connector.IndexOf (':'));
			// Strips Get and Handler: GetStartTimer_IHandler (22 characters) gives Substring (3,
			// 12), StartTimer_I.
			var middle = handler.Substring (3, handler.Length - "GetHandler".Length);
			// Swaps the leading name for the Java spelling of the same length, so startTimer plus
			// _I gives startTimer_I; overloads thus get separate cb_ and id_ fields.
			var field = java + middle.Substring (java.Length);
			var result = method.MethodKind == MethodKind.PropertySet ? 'V' : Kind (method.ReturnType);
			var parameters = method.Parameters.Select ((p, i) => (p.Name, Index: i, p.Type, Kind: Kind (p.Type))).ToList ();

			// A setter's value is its first parameter, which the n_ method names p0.
			var call = method.MethodKind switch {
				MethodKind.PropertyGet => $"__this.{method.AssociatedSymbol!.Name}",
				MethodKind.PropertySet => $"__this.{method.AssociatedSymbol!.Name} = p0",
				_ => $"__this.{method.Name} ({string.Join (", ", parameters.Select (p => $"p{p.Index}"))})",
			};
			text.Append ($"\t\tstatic Delegate? cb_{field};\n#pragma warning disable 0169\n");
			text.Append ($"\t\tstatic Delegate {handler} ()\n\t\t{{\n\t\t\tif (cb_{field} == null)\n");
			text.Append ($"\t\t\t\tcb_{field} = JNINativeWrapper.CreateDelegate (({Shape (signature)}) n_{middle});\n\t\t\treturn cb_{field};\n\t\t}}\n\n");
			// Primitives cross under their C# type; every other argument, and a non-primitive
			// result, is an IntPtr, with argument handles named native_pN.
			text.Append ($"\t\tstatic {Native (result, "IntPtr")} n_{middle} (IntPtr jnienv, IntPtr native__this{string.Concat (parameters.Select (p => $", {Native (p.Kind, "IntPtr")} {(IsPrimitive (p.Kind) ? "" : "native_")}p{p.Index}"))})\n\t\t{{\n");
			text.Append ($"\t\t\t{self} __this = global::Java.Lang.Object.GetObject<{self}> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;\n");
			// Java handles become .NET values with DoNotTransfer, leaving the caller's local
			// references alone.
			foreach (var p in parameters.Where (p => !IsPrimitive (p.Kind)))
				text.Append ($"\t\t\t{p.Type.ToDisplayString (Declared)} p{p.Index} = {FromJava (p.Kind, p.Type, $"native_p{p.Index}", "DoNotTransfer")};\n");
			text.Append (result == 'V' ? $"\t\t\t{call};\n" : $"\t\t\treturn {(IsPrimitive (result) ? call : ToJava (result, method.ReturnType, call))};\n");
			text.Append ($"\t\t}}\n#pragma warning restore 0169\n\n\t\tIntPtr id_{field};\n");

			// The method id is looked up on the first call and cached in the instance's id_ field.
			var body = new StringBuilder ($"\t\t\tif (id_{field} == IntPtr.Zero)\n\t\t\t\tid_{field} = JNIEnv.GetMethodID (class_ref, \"{java}\", \"{signature}\");\n");
			// Strings and maps need a fresh local reference made by ToJava and deleted after the
			// call; other objects are passed to JValue directly.
			var locals = parameters.Where (p => !IsPrimitive (p.Kind) && p.Kind != 'O').ToList ();
			foreach (var p in locals)
				body.Append ($"\t\t\tIntPtr native_{p.Name} = {ToJava (p.Kind, p.Type, p.Name)};\n");
			if (parameters.Count > 0)
				body.Append ($"\t\t\tJValue* __args = stackalloc JValue [{parameters.Count}];\n");
			foreach (var p in parameters)
				body.Append ($"\t\t\t__args [{p.Index}] = new JValue ({(locals.Contains (p) ? "native_" : "")}{p.Name});\n");
			// For startTimer (I)V this gives JNIEnv.CallVoidMethod (Handle, id_startTimer_I,
			// __args); strings, maps and objects use CallObjectMethod.
			var invoke = $"JNIEnv.Call{result switch { 'V' => "Void", 'Z' => "Boolean", 'I' => "Int", 'J' => "Long", _ => "Object" }}Method (Handle, id_{field}{(parameters.Count > 0 ? ", __args" : "")})";
			body.Append (result == 'V' ? $"\t\t\t{invoke};\n" : $"\t\t\tvar __rm = {invoke};\n");
			foreach (var p in locals)
				body.Append ($"\t\t\tJNIEnv.DeleteLocalRef (native_{p.Name});\n");
			// TransferLocalRef hands the returned local reference to the conversion, which becomes
			// its owner.
			if (result != 'V')
				body.Append ($"\t\t\treturn {(IsPrimitive (result) ? "__rm" : FromJava (result, method.ReturnType, "__rm", "TransferLocalRef") + "!")};\n");
			return body.ToString ();
		}

		/// <summary>
		/// Z, I, J and D cross by value; S is a string, M a map (IDictionary&lt;K, V&gt;), N a raw
		/// map (IDictionary) and O any other Java object.
		/// </summary>
		static char Kind (ITypeSymbol type) => type.SpecialType switch {
			SpecialType.System_Void => 'V',
			SpecialType.System_Boolean => 'Z',
			SpecialType.System_Int32 => 'I',
			SpecialType.System_Int64 => 'J',
			SpecialType.System_Double => 'D',
			SpecialType.System_String => 'S',
			_ => type.OriginalDefinition.ToDisplayString () switch {
				"System.Collections.Generic.IDictionary<TKey, TValue>" => 'M',
				"System.Collections.IDictionary" => 'N',
				_ => 'O',
			},
		};

		static bool IsPrimitive (char kind) => "ZIJD".IndexOf (kind) >= 0;

		static string Native (char kind, string otherwise) => kind switch {
			'Z' => "bool",
			'I' => "int",
			'J' => "long",
			'D' => "double",
			'V' => "void",
			_ => otherwise,
		};

		static string Dictionary (ITypeSymbol type) => type is INamedTypeSymbol { IsGenericType: true } map
			? $"global::Android.Runtime.JavaDictionary<{string.Join (", ", map.TypeArguments.Select (t => t.ToDisplayString (Plain)))}>"
			: "global::Android.Runtime.JavaDictionary";

		static string FromJava (char kind, ITypeSymbol type, string handle, string transfer) => kind switch {
			'S' => $"JNIEnv.GetString ({handle}, JniHandleOwnership.{transfer})",
			'M' or 'N' => $"{Dictionary (type)}.FromJniHandle ({handle}, JniHandleOwnership.{transfer})",
			_ => $"global::Java.Lang.Object.GetObject<{type.ToDisplayString (Plain)}> ({handle}, JniHandleOwnership.{transfer})",
		};

		/// <summary>
		/// Each form creates a new local reference, which the generated body deletes after the
		/// call.
		/// </summary>
		static string ToJava (char kind, ITypeSymbol type, string value) => kind switch {
			'S' => $"JNIEnv.NewString ({value})",
			'M' or 'N' => $"{Dictionary (type)}.ToLocalJniHandle ({value})",
			_ => $"JNIEnv.ToLocalJniHandle ({value})",
		};

		/// <summary>
		/// The marshal delegate of a JNI signature, declared in src/JniMarshalDelegates.cs: env and
		/// this (PP), a letter an argument (object references as L), then the result's letter.
		/// </summary>
		static string Shape (string signature)
		{
			// For
			// (Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;
			// the loop appends L, L and then the result L, giving _JniMarshal_PPLL_L; for (I)V it
			// gives _JniMarshal_PPI_V.
			var shape = new StringBuilder ("_JniMarshal_PP");
			var i = 1;
			for (; signature [i] != ')'; i++) {
				shape.Append (signature [i]);
				// For an object reference only its L is kept: i jumps to the closing semicolon,
				// and the loop's i++ moves past it.
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return shape.Append ('_').Append (signature [i + 1]).ToString ();
		}
	}
}
