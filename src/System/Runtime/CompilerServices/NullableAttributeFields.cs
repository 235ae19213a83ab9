/*
 * Declares the stored flag fields of the nullable-metadata attributes that the compiler embeds in
 * this assembly.
 */
using System;

#nullable enable
#pragma warning disable 1591

namespace System.Runtime.CompilerServices
{
	[CompilerGenerated]
	[Microsoft.CodeAnalysis.Embedded]
	internal sealed partial class NullableAttribute
	{
		public readonly byte[] NullableFlags;
	}

	[CompilerGenerated]
	[Microsoft.CodeAnalysis.Embedded]
	internal sealed partial class NullableContextAttribute
	{
		public readonly byte Flag;
	}
}
