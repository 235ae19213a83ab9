/*
 * Declares the attribute that records nullability flags per type position, built from one byte or
 * from an array of bytes.
 */
using System;

#nullable enable
#pragma warning disable 1591

namespace System.Runtime.CompilerServices
{
	[AttributeUsageAttribute (AttributeTargets.Class | AttributeTargets.Event | AttributeTargets.Field | AttributeTargets.GenericParameter | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.ReturnValue, AllowMultiple = false, Inherited = false)]
	internal sealed partial class NullableAttribute : System.Attribute
	{
		/// <summary>
		/// A single byte is wrapped in a one-element array, so 1 becomes {1}.
		/// </summary>
		public NullableAttribute (System.Byte b) => NullableFlags = new byte[]{b};
		/// <summary>
		/// Stores the caller's array reference itself, not a copy.
		/// </summary>
		public NullableAttribute (System.Byte[] b) => NullableFlags = b;
	}
}
