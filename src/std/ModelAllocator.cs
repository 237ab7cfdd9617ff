/*
 * Represents a native C++ class as a managed struct, with assignment handled outside it.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std {
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct ModelAllocator
	{
		[SpecialName]
		public unsafe static void Assign(ModelAllocator* e, ModelAllocator* i)
		{
			// Both raw pointers are passed through unchanged, with no null check.
			Module1.GetAllocator(e, i);
		}
		
	}
}
