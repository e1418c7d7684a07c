using System;
using System.IO;
using Xunit;

namespace Space_Invaders_Revolution
{
    /// <summary>
    /// Runs Program.Main as the command line does, each time in a fresh temporary directory,
    /// and reads the "Decompiled_Rom.txt" it writes there.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        readonly string previous = Directory.GetCurrentDirectory();
        readonly string folder = Directory.CreateTempSubdirectory().FullName;

        public ProgramTests()
        {
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A ROM with a 3-byte, a 2-byte, a 1-byte and an unknown opcode, then zeros up to 1FFF.
        /// </summary>
        [Fact]
        public void Lists_each_instruction_then_nop_up_to_1FFF()
        {
            File.WriteAllBytes("rom.bin", new byte[] { 0xC3, 0x34, 0x12, 0x06, 0x7F, 0xC9, 0x08 });

            Assert.Equal(0, Program.Main(new[] { "rom.bin" }));

            string[] lines = File.ReadAllLines("Decompiled_Rom.txt");
            Assert.Equal("0000 : C3 34 12 | JMP 1234", lines[0]);
            Assert.Equal("0003 : 06 7F    | MVI B, 7F", lines[1]);
            Assert.Equal("0005 : C9       | RET", lines[2]);
            Assert.Equal("0006 : 08       | UNKNOWN OPCODE", lines[3]);
            Assert.Equal("0007 : 00       | NOP", lines[4]);
            Assert.Equal(4 + 0x2000 - 7, lines.Length);
            Assert.All(lines[4..], line => Assert.EndsWith(" : 00       | NOP", line));
            Assert.Equal("1FFF : 00       | NOP", lines[^1]);
        }

        /// <summary>
        /// The second file starts where the first ends, so the MVI at 1FFF takes its operand from
        /// it at 2000.
        /// </summary>
        [Fact]
        public void Loads_rom_files_one_after_another()
        {
            byte[] first = new byte[0x2000];
            first[0x1FFF] = 0x3E;
            File.WriteAllBytes("first.bin", first);
            File.WriteAllBytes("second.bin", new byte[] { 0x42 });

            Assert.Equal(0, Program.Main(new[] { "first.bin", "second.bin" }));

            string[] lines = File.ReadAllLines("Decompiled_Rom.txt");
            Assert.Equal("1FFF : 3E 42    | MVI A, 42", lines[^1]);
        }

        /// <summary>
        /// With no argument, Main prints its usage and writes no listing.
        /// </summary>
        [Fact]
        public void Without_a_rom_file_fails_and_writes_nothing()
        {
            Assert.NotEqual(0, Program.Main(new string[0]));
            Assert.False(File.Exists("Decompiled_Rom.txt"));
        }
    }
}
