using System;

namespace Space_Invaders_Revolution
{
    /// <summary>
    /// The emulated memory that Decompile reads: the 8080's whole 64Ko address space.
    /// </summary>
    class Memory
    {
        // Covers 0000 to FFFF, so an operand read just past 1FFF stays in the array.
        public byte[] memory = new byte[0x10000];
    }
}
