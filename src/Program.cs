using System;

namespace Space_Invaders_Revolution
{
    /// <summary>
    /// Starts the listing from the command line.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Loads the named ROM files one after another from address 0000, then writes
        /// "Decompiled_Rom.txt" into the current directory.
        /// </summary>
        internal static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: Decompile ROM_FILE [ROM_FILE...]");
                return 1;
            }

            Memory memory = new Memory();
            int address = 0;                        //Where the next file starts

            foreach (string path in args)
            {
                byte[] rom = System.IO.File.ReadAllBytes(path);
                rom.CopyTo(memory.memory, address);
                address += rom.Length;
            }

            Decompile decompile = new Decompile(ref memory);
            decompile.Dump_Rom();
            return 0;
        }
    }
}
