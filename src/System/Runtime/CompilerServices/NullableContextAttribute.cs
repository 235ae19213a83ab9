/*
 * Declares the attribute that gives one default nullability flag for a class, delegate, interface,
 * method or struct.
 */
using System;

#nullable enable
#pragma warning disable 1591

namespace System.Runtime.CompilerServices
{
	[AttributeUsageAttribute (AttributeTargets.Class | AttributeTargets.Delegate | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
	internal sealed partial class NullableContextAttribute : System.Attribute
	{
		/// <summary>
		/// Keeps the byte as given, and the usage allows one instance per target.
		/// </summary>
		public NullableContextAttribute (System.Byte b) => Flag = b;
	}
}
