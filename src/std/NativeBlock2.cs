using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std {
	/// <summary>
	/// Native value type whose assignment is routed through a module routine.
	/// </summary>
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeBlock2
	{
		[SpecialName]
		public unsafe static void Assign(NativeBlock2* e, NativeBlock2* i)
		{
			// Copies the block at i into e; both pointers must be valid.
			Module1.GetAllocator(e, i);
		}
		
	}
}
