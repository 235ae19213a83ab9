/*
 * Declares an internal, sealed marker attribute that carries no data and takes no arguments.
 */
using System;

#nullable enable
#pragma warning disable 1591

namespace Microsoft.CodeAnalysis
{
	internal sealed class EmbeddedAttribute : System.Attribute
	{
		public EmbeddedAttribute () { }
	}
}
