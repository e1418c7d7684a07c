/*
 * Writes a plain-text disassembly listing of the first 8192 bytes of the emulated memory, one line
 * per decoded instruction, using 8080 mnemonics. Dump_Rom opens the output file, walks addresses
 * 0x0000 to 0x1FFF and hands each byte it lands on to Decode_Opcode, then closes the file. The two
 * methods share the address cursor i and the writer write through fields. Decode_Opcode reads
 * operand bytes at i + 1 and i + 2 and moves i past them, so the loop's own increment lands on the
 * next opcode instead of decoding operands as instructions. Nothing is returned; the only result
 * is the text file.
 */
using System;

namespace Space_Invaders_Revolution
{
    /// <summary>
    /// Keeps nothing between dumps except the memory it was given. The writer and the cursor are
    /// set up again by each Dump_Rom call, so a second call rewrites the whole listing from address
    /// 0.
    /// </summary>
    class Decompile
    {
        /// <summary>
        /// Source of the bytes to decode. This class only reads its memory array, at indices 0 to
        /// 8191, plus up to two operand bytes after the last opcode it decodes.
        /// </summary>
        Memory _memory;
        /// <summary>
        /// Output listing. Dump_Rom opens and closes it, and it refers to an open file only while
        /// that method's loop runs, which is the only time Decode_Opcode writes to it.
        /// </summary>
        System.IO.StreamWriter write;
        /// <summary>
        /// Address of the byte being decoded. It is a field rather than a loop local so that
        /// Decode_Opcode can both print it as the line's address and advance it past operand bytes,
        /// which changes where Dump_Rom's loop resumes.
        /// </summary>
        int i;                                      //Memory access

        /// <summary>
        /// Only stores the memory; no file is created or touched until Dump_Rom runs.
        /// </summary>
        public Decompile(ref Memory memory)
        {            
            _memory = memory;
        }

        /// <summary>
        /// Produces the listing by linear sweep: every address is either decoded as an opcode or
        /// consumed as an operand of the opcode before it, and jumps are never followed. Data
        /// tables inside the range are therefore printed as instructions too. A data byte that
        /// happens to match a multi-byte opcode swallows the one or two bytes after it, which
        /// shifts where decoding continues until the sweep falls back into step with the real
        /// instructions.
        /// </summary>
        public void Dump_Rom()
        {
            i = 0;

            // The path is relative, so the file lands in the process's current working directory.
            // This StreamWriter constructor overwrites any existing file of that name rather than
            // appending, and writes UTF-8 text.
            write = new System.IO.StreamWriter("Decompiled_Rom.txt");//Creates/Opens a file to write in it

            // 8192 is 0x2000, so the last address tried as an opcode is 0x1FFF. The increment here
            // moves only one byte, because Decode_Opcode has already added the operand count. A
            // three-byte JMP at 0x0000 leaves i at 0x0002, and the loop resumes at 0x0003. An
            // instruction starting at 0x1FFE or 0x1FFF still reads its operands from index 0x2000
            // onward; after that, i is past 8191 and the loop ends.
            for (i = 0; i < 8192; i++ )
            {
                Decode_Opcode(_memory.memory[i]);   //Decodes & Writes down in "Decompiled_Rom.txt" the 8Ko's code that has been writted in '0x0000' to '0x1FFF'
            }                                       //inside of the Memory File & Memory Array

            // Close flushes the writer's buffered lines to disk; until this runs, the file on disk
            // may hold only part of the listing.
            write.Close();                          //Closes the file "Decompiled_Rom.txt"
        }

        /// <summary>
        /// Writes one listing line for the byte at address i and, for instructions with operands,
        /// consumes those bytes by advancing i. Every line has the same layout: four hex digits of
        /// address, " : ", the raw instruction bytes in memory order, padding, "| ", then the
        /// mnemonic. The padding puts the "|" in the same column for all three lengths: after the
        /// opcode's two hex digits come either seven spaces, " YY" plus four spaces, or " YY ZZ"
        /// plus one space.
        /// </summary>
        void Decode_Opcode(byte opcode)
        {
            // Cases are grouped by instruction family rather than by numeric value. C# rejects
            // duplicate case labels, so each opcode value has at most one case, and any byte with
            // no case falls to default.
            switch (opcode)
            {
                // STC sets and CMC complements the carry flag. Both are single-byte, so i is left
                // alone and the loop's increment moves on to the next address.
                case 0x37:              //STC                   [/]    
                    // With 0x37 at i = 0x0010 this prints "0010 : 37       | STC". The seven
                    // spaces stand in for the two operand columns that longer instructions fill.
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | STC");
                    break;         

                case 0x3F:              //CMC                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMC");
                    break;

                // INR opcodes follow the pattern 0x04 + 8 × r, where r numbers the operands B, C,
                // D, E, H, L, M, A as 0 to 7. For example, INR M is 0x04 + 8 × 6 = 0x34. M names
                // the memory byte addressed by HL, but only the name is printed here and nothing
                // is dereferenced.
                case 0x04:              //INR B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INR B");
                    break;

                case 0x0C:              //INR C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INR C");
                    break;

                case 0x14:              //INR D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INR D");
                    break;

                case 0x1C:              //INR E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INR E");
                    break;

                case 0x24:              //INR H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INR H");
                    break;

                case 0x2C:              //INR L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INR L");
                    break;

                case 0x34:              //INR M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INR M");
                    break;

                case 0x3C:              //INR A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INR A");
                    break;

                // DCR uses 0x05 + 8 × r with the same register numbering as INR, so each DCR
                // opcode is its INR counterpart plus one: INR A is 0x3C and DCR A is 0x3D.
                case 0x05:              //DCR B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCR B");
                    break;

                case 0x0D:              //DCR C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCR C");
                    break;

                case 0x15:              //DCR D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCR D");
                    break;

                case 0x1D:              //DCR E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCR E");
                    break;

                case 0x25:              //DCR H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCR H");
                    break;

                case 0x2D:              //DCR L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCR L");
                    break;

                // DCR M, 0x35, decrements the byte at HL. The decoder names it but reads no memory
                // for it, since that address depends on HL at run time.
                case 0x35:              //DCR M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCR M");
                    break;

                case 0x3D:              //DCR A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCR A");
                    break;

                // CMA, NOP and DAA are single-byte with no operand, so they use the same
                // no-operand layout as STC and the INR and DCR family.
                case 0x2F:              //CMA                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMA");
                    break;

                // NOP is 0x00, so any zero-filled stretch of the dumped range lists as a run of
                // NOP lines, one per address.
                case 0x00:              //NOP                   [/]    
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | NOP");
                    break;

                case 0x27:              //DAA                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DAA");
                    break;

                // MOV opcodes fill 0x40 to 0x7F as 0x40 + 8 × destination + source, using the B,
                // C, D, E, H, L, M, A numbering from 0 to 7. For example, MOV D, M is 0x40 + 8 × 2
                // + 6 = 0x56. The label is built as "MOV dst, src", the same operand order as that
                // formula.
                case 0x40:              //MOV B,B               [/]    
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV B, B");
                    break;

                case 0x41:              //MOV B,C               [/]    
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV B, C");
                    break;

                case 0x42:              //MOV B,D               [/]    
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV B, D");
                    break;

                case 0x43:              //MOV B,E               [/]      
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV B, E");
                    break;

                case 0x44:              //MOV B,H               [/]    
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV B, H");
                    break;

                case 0x45:              //MOV B,L               [/]    
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV B, L");
                    break;

                // Source 6 means M, so each opcode in this block whose low hex digit is 6 or E
                // reads from memory: 0x46, 0x4E, 0x56, 0x5E, 0x66, 0x6E and 0x7E.
                case 0x46:              //MOV B,M               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV B, M");
                    break;

                case 0x47:              //MOV B,A               [/]      
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV B, A");
                    break;

                case 0x48:              //MOV C,B               [/]    
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV C, B");
                    break;

                // Opcodes whose destination equals their source, such as 0x49 MOV C, C, are listed
                // like any other move even though they leave the register unchanged.
                case 0x49:              //MOV C,C               [/]    
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV C, C");
                    break;

                case 0x4A:              //MOV C,D               [/]  
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV C, D");
                    break;

                case 0x4B:              //MOV C,E               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV C, E");
                    break;

                case 0x4C:              //MOV C,H               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV C, H");
                    break;

                case 0x4D:              //MOV C,L               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV C, L");
                    break;

                case 0x4E:              //MOV C,M               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV C, M");
                    break;

                case 0x4F:              //MOV C,A               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV C, A");
                    break;

                case 0x50:              //MOV D,B               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV D, B");
                    break;

                case 0x51:              //MOV D,C               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV D, C");
                    break;

                case 0x52:              //MOV D,D               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV D, D");
                    break;

                case 0x53:              //MOV D,E               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV D, E");
                    break;

                case 0x54:              //MOV D,H               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV D, H");
                    break;

                case 0x55:              //MOV D,L               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV D, L");
                    break;

                case 0x56:              //MOV D,M               [/]                   
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV D, M");
                    break;

                case 0x57:              //MOV D,A               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV D, A");
                    break;

                case 0x58:              //MOV E,B               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV E, B");
                    break;

                case 0x59:              //MOV E,C               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV E, C");
                    break;

                case 0x5A:              //MOV E,D               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV E, D");
                    break;

                case 0x5B:              //MOV E,E               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV E, E");
                    break;

                case 0x5C:              //MOV E,H               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV E, H");
                    break;

                case 0x5D:              //MOV E,L               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV E, L");
                    break;

                case 0x5E:              //MOV E,M               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV E, M");
                    break;

                case 0x5F:              //MOV E,A               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV E, A");
                    break;

                // H and L as destinations fill 0x60 to 0x6F. These write the halves of the HL
                // pair, which at run time also changes the address that M refers to.
                case 0x60:              //MOV H,B               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV H, B");
                    break;

                case 0x61:              //MOV H,C               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV H, C");
                    break;

                case 0x62:              //MOV H,D               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV H, D");
                    break;

                case 0x63:              //MOV H,E               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV H, E");
                    break;

                case 0x64:              //MOV H,H               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV H, H");
                    break;

                case 0x65:              //MOV H,L               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV H, L");
                    break;

                case 0x66:              //MOV H,M               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV H, M");
                    break;

                case 0x67:              //MOV H,A               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV H, A");
                    break;

                case 0x68:              //MOV L,B               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV L, B");
                    break;

                case 0x69:              //MOV L,C               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV L, C");
                    break;

                case 0x6A:              //MOV L,D               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV L, D");
                    break;

                case 0x6B:              //MOV L,E               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV L, E");
                    break;

                case 0x6C:              //MOV L,H               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV L, H");
                    break;

                case 0x6D:              //MOV L,L               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV L, L");
                    break;

                case 0x6E:              //MOV L,M               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV L, M");
                    break;

                case 0x6F:              //MOV L,A               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV L, A");
                    break;

                // Destination 6 puts the M rows at 0x70 to 0x77; each of these stores a register
                // into the byte addressed by HL.
                case 0x70:              //MOV M,B               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV M, B");
                    break;

                case 0x71:              //MOV M,C               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV M, C");
                    break;

                case 0x72:              //MOV M,D               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV M, D");
                    break;

                case 0x73:              //MOV M,E               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV M, E");
                    break;

                case 0x74:              //MOV M,H               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV M, H");
                    break;

                case 0x75:              //MOV M,L               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV M, L");
                    break;

                // 0x76, which the formula would make MOV M, M, has no case in this block. That
                // value is HLT and is decoded by its own case near the end, so the sequence here
                // jumps from 0x75 to 0x77.
                case 0x77:              //MOV M,A               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV M, A");
                    break;

                // A as destination fills 0x78 to 0x7F; MOV A, A at 0x7F is listed like the other
                // same-register moves.
                case 0x78:              //MOV A,B               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV A, B");
                    break;

                case 0x79:              //MOV A,C               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV A, C");
                    break;

                case 0x7A:              //MOV A,D               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV A, D");
                    break;

                case 0x7B:              //MOV A,E               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV A, E");
                    break;

                case 0x7C:              //MOV A,H               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV A, H");
                    break;

                case 0x7D:              //MOV A,L               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV A, L");
                    break;

                case 0x7E:              //MOV A,M               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV A, M");
                    break;

                case 0x7F:              //MOV A,A               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | MOV A, A");
                    break;

                // STAX and LDAX store A to, or load A from, the address held in the named pair BC
                // or DE. Only the pair's first letter is printed. They are single-byte because the
                // address comes from the registers, not from operand bytes.
                case 0x02:              //STAX B                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | STAX B");
                    break;

                case 0x12:              //STAX D                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | STAX D");
                    break;

                case 0x0A:              //LDAX B                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | LDAX B");
                    break;

                case 0x1A:              //LDAX D                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | LDAX D");
                    break;

                // The register arithmetic and logic block spans 0x80 to 0xBF as 0x80 + 8 ×
                // operation + source. The operations in order are ADD, ADC, SUB, SBB, ANA, XRA,
                // ORA and CMP, and the sources are numbered as in MOV. For example, CMP M is 0x80
                // + 8 × 7 + 6 = 0xBE. All of these are single-byte and print only the source,
                // because A is always the other operand.
                case 0x80:              //ADD B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADD B");
                    break;

                case 0x81:              //ADD C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADD C");
                    break;

                case 0x82:              //ADD D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADD D");
                    break;

                case 0x83:              //ADD E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADD E");
                    break;

                // ADD H and ADD L add one half of HL to A, not the whole pair; adding a pair into
                // HL is DAD, decoded further down.
                case 0x84:              //ADD H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADD H");
                    break;

                case 0x85:              //ADD L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADD L");
                    break;

                case 0x86:              //ADD M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADD M");
                    break;

                case 0x87:              //ADD A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADD A");
                    break;

                // The ADC row starts at 0x88, eight above ADD, and adds the carry flag along with
                // the source.
                case 0x88:              //ADC B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADC B");
                    break;

                case 0x89:              //ADC C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADC C");
                    break;

                case 0x8A:              //ADC D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADC D");
                    break;

                case 0x8B:              //ADC E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADC E");
                    break;

                case 0x8C:              //ADC H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADC H");
                    break;

                case 0x8D:              //ADC L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADC L");
                    break;

                case 0x8E:              //ADC M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADC M");
                    break;

                case 0x8F:              //ADC A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ADC A");
                    break;

                case 0x90:              //SUB B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SUB B");
                    break;

                case 0x91:              //SUB C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SUB C");
                    break;

                case 0x92:              //SUB D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SUB D");
                    break;

                case 0x93:              //SUB E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SUB E");
                    break;

                case 0x94:              //SUB H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SUB H");
                    break;

                case 0x95:              //SUB L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SUB L");
                    break;

                case 0x96:              //SUB M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SUB M");
                    break;

                // SUB A subtracts A from itself. The listing gives no special treatment to such
                // self-operand forms, which sit at source column 7 in every row of this block.
                case 0x97:              //SUB A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SUB A");
                    break;

                case 0x98:              //SBB B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SBB B");
                    break;

                case 0x99:              //SBB C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SBB C");
                    break;

                case 0x9A:              //SBB D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SBB D");
                    break;

                case 0x9B:              //SBB E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SBB E");
                    break;

                case 0x9C:              //SBB H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SBB H");
                    break;

                case 0x9D:              //SBB L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SBB L");
                    break;

                case 0x9E:              //SBB M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SBB M");
                    break;

                case 0x9F:              //SBB A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SBB A");
                    break;

                case 0xA0:              //ANA B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ANA B");
                    break;

                case 0xA1:              //ANA C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ANA C");
                    break;

                case 0xA2:              //ANA D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ANA D");
                    break;

                case 0xA3:              //ANA E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ANA E");
                    break;

                case 0xA4:              //ANA H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ANA H");
                    break;

                case 0xA5:              //ANA L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ANA L");
                    break;

                case 0xA6:              //ANA M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ANA M");
                    break;

                case 0xA7:              //ANA A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ANA A");
                    break;

                case 0xA8:              //XRA B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XRA B");
                    break;

                case 0xA9:              //XRA C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XRA C");
                    break;

                case 0xAA:              //XRA D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XRA D");
                    break;

                case 0xAB:              //XRA E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XRA E");
                    break;

                case 0xAC:              //XRA H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XRA H");
                    break;

                case 0xAD:              //XRA L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XRA L");
                    break;

                case 0xAE:              //XRA M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XRA M");
                    break;

                case 0xAF:              //XRA A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XRA A");
                    break;

                case 0xB0:              //ORA B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ORA B");
                    break;

                case 0xB1:              //ORA C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ORA C");
                    break;

                case 0xB2:              //ORA D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ORA D");
                    break;

                case 0xB3:              //ORA E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ORA E");
                    break;

                case 0xB4:              //ORA H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ORA H");
                    break;

                case 0xB5:              //ORA L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ORA L");
                    break;

                case 0xB6:              //ORA M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ORA M");
                    break;

                case 0xB7:              //ORA A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | ORA A");
                    break;

                // CMP rows compare A with the source by subtraction without storing the result.
                // Like the other rows, they print only the source because A is implied.
                case 0xB8:              //CMP B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMP B");
                    break;

                case 0xB9:              //CMP C                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMP C");
                    break;

                case 0xBA:              //CMP D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMP D");
                    break;

                case 0xBB:              //CMP E                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMP E");
                    break;

                case 0xBC:              //CMP H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMP H");
                    break;

                case 0xBD:              //CMP L                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMP L");
                    break;

                case 0xBE:              //CMP M                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMP M");
                    break;

                case 0xBF:              //CMP A                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | CMP A");
                    break;

                // The four rotates act on A only, so they take no operand. RLC and RRC rotate
                // within A, while RAL and RAR rotate through the carry flag.
                case 0x07:              //RLC                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RLC");
                    break;

                case 0x0F:              //RRC                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RRC");
                    break;

                case 0x17:              //RAL                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RAL");
                    break;

                case 0x1F:              //RAR                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RAR");
                    break;

                // PUSH follows 0xC5 + 16 × p, with pairs B, D, H numbered 0 to 2 and PSW (A with
                // the flags) at 3, which gives 0xF5. POP uses 0xC1 + 16 × p in the same way. These
                // two families are the only ones here where PSW takes the place of SP in the pair
                // numbering.
                case 0xC5:              //PUSH B                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | PUSH B");
                    break;

                case 0xD5:              //PUSH D                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | PUSH D");
                    break;

                case 0xE5:              //PUSH H                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | PUSH H");
                    break;

                case 0xF5:              //PUSH PSW              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | PUSH PSW");
                    break;

                case 0xC1:              //POP B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | POP B");
                    break;

                case 0xD1:              //POP D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | POP D");
                    break;

                case 0xE1:              //POP H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | POP H");
                    break;

                case 0xF1:              //POP PSW               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | POP PSW");
                    break;

                // DAD, INX and DCX number the pairs B, D, H, SP as 0 to 3 with a step of 16. DAD
                // is 0x09 + 16 × p, INX is 0x03 + 16 × p and DCX is 0x0B + 16 × p, so DAD SP is
                // 0x39 and DCX SP is 0x3B. They work on 16-bit values but are still one byte long.
                case 0x09:              //DAD B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DAD B");
                    break;

                case 0x19:              //DAD D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DAD D");
                    break;

                case 0x29:              //DAD H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DAD H");
                    break;

                case 0x39:              //DAD SP                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DAD SP");
                    break;

                case 0x03:              //INX B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INX B");
                    break;

                case 0x13:              //INX D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INX D");
                    break;

                case 0x23:              //INX H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INX H");
                    break;

                case 0x33:              //INX SP                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | INX SP");
                    break;

                case 0x0B:              //DCX B                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCX B");
                    break;

                case 0x1B:              //DCX D                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCX D");
                    break;

                case 0x2B:              //DCX H                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCX H");
                    break;

                case 0x3B:              //DCX SP                [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DCX SP");
                    break;

                // XCHG, XTHL and SPHL each move whole register pairs: HL with DE, HL with the word
                // on top of the stack, and HL into SP. None of them has operand bytes.
                case 0xEB:              //XCHG                  [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XCHG");
                    break;

                case 0xE3:              //XTHL                  [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | XTHL");
                    break;

                case 0xF9:              //SPHL                  [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | SPHL");
                    break;

                // First of the three-byte cases. The operand word is stored low byte first, so the
                // raw bytes are printed in memory order after the opcode and then swapped for the
                // mnemonic. Bytes 01 34 12 at 0x0020 give "0020 : 01 34 12 | LXI B, 1234". The
                // single space before "|" keeps the column aligned with the shorter layouts.
                case 0x01:              //LXI B, Word           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")   + " " + _memory.memory[i + 2].ToString("X2")
                            + " | LXI B, " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));             
                    // Skips the two operand bytes; the loop's increment then steps past the
                    // opcode, so the next decode starts three bytes after this one. Without this,
                    // the operand bytes 34 and 12 from the example above would be listed as INR M
                    // and STAX D.
                    i += 2;
                    break;

                case 0x11:              //LXI D, Word           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | LXI D, " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));            
                    i += 2;
                    break;

                case 0x21:              //LXI H, Word           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | LXI H, " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));             
                    i += 2;
                    break;

                // LXI SP loads the stack pointer; with the pair numbering B, D, H, SP, its opcode
                // is 0x01 + 16 × 3 = 0x31.
                case 0x31:              //LXI SP, Word          [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | LXI SP, " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));               
                    i += 2;
                    break;

                // MVI opcodes are 0x06 + 8 × r over B, C, D, E, H, L, M, A, and each is followed
                // by one immediate byte. The byte is printed twice, once raw and once as the
                // operand, and four spaces after it keep "|" aligned. For example, 06 FF at 0x0100
                // prints "0100 : 06 FF    | MVI B, FF".
                case 0x06:              //MVI B, Byte           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | MVI B, " + _memory.memory[i + 1].ToString("X2"));      
                    // One operand byte to skip, so the next decode starts two bytes after the
                    // opcode.
                    i++;
                    break;

                case 0x0E:              //MVI C, Byte           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | MVI C, " + _memory.memory[i + 1].ToString("X2"));         
                    i++;
                    break;

                case 0x16:              //MVI D, Byte           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | MVI D, " + _memory.memory[i + 1].ToString("X2"));          
                    i++;
                    break;

                case 0x1E:              //MVI E, Byte           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | MVI E, " + _memory.memory[i + 1].ToString("X2"));         
                    i++;
                    break;

                case 0x26:              //MVI H, Byte           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | MVI H, " + _memory.memory[i + 1].ToString("X2"));          
                    i++;
                    break;

                case 0x2E:              //MVI L, Byte           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | MVI L, " + _memory.memory[i + 1].ToString("X2"));          
                    i++;
                    break;

                // MVI M writes the immediate byte to the memory addressed by HL; in the listing it
                // is decoded exactly like the register forms.
                case 0x36:              //MVI M, Byte           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | MVI M, " + _memory.memory[i + 1].ToString("X2"));          
                    i++;
                    break;

                case 0x3E:              //MVI A, Byte           [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | MVI A, " + _memory.memory[i + 1].ToString("X2"));         
                    i++;
                    break;

                // Immediate arithmetic and logic opcodes are 0xC6 + 8 × operation, in the same
                // ADD, ADC, SUB, SBB, ANA, XRA, ORA, CMP order as the register block, so CPI is
                // 0xC6 + 8 × 7 = 0xFE. Each takes one data byte and uses the two-byte layout, with
                // A as the implied other operand.
                case 0xC6:              //ADI Byte              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | ADI " + _memory.memory[i + 1].ToString("X2"));         
                    i++;
                    break;

                case 0xCE:              //ACI Byte              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | ACI " + _memory.memory[i + 1].ToString("X2"));
                    i++;
                    break;

                case 0xD6:              //SUI Byte              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | SUI " + _memory.memory[i + 1].ToString("X2"));     
                    i++;
                    break;

                case 0xDE:              //SBI Byte              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | SBI " + _memory.memory[i + 1].ToString("X2"));
                    i++;
                    break;

                case 0xE6:              //ANI Byte              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | ANI " + _memory.memory[i + 1].ToString("X2"));      
                    i++;
                    break;

                case 0xEE:              //XRI Byte              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | XRI " + _memory.memory[i + 1].ToString("X2")); 
                    i++;
                    break;

                case 0xF6:              //ORI Byte              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | ORI " + _memory.memory[i + 1].ToString("X2"));
                    i++;
                    break;

                // A 0xFE byte inside a data area is decoded as CPI and hides the byte after it,
                // which is one way the sweep drifts out of step with the real instructions.
                case 0xFE:              //CPI Byte              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | CPI " + _memory.memory[i + 1].ToString("X2"));
                    i++;
                    break;

                // STA, LDA, SHLD and LHLD carry a direct 16-bit address, printed high byte first
                // like the LXI word: 32 00 24 lists as "STA 2400". STA and LDA move one byte
                // through A, while SHLD and LHLD move the two bytes of HL to or from that address
                // and the next.
                case 0x32:              //STA Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | STA " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));             
                    i += 2;
                    break;

                case 0x3A:              //LDA Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | LDA " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));            
                    i += 2;
                    break;

                case 0x22:              //SHLD Word             [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | SHLD " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2")); 
                    i += 2;
                    break;

                case 0x2A:              //LHLD Word             [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | LHLD " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));  
                    i += 2;
                    break;

                // PCHL jumps to the address in HL, so unlike JMP it has no operand bytes, and its
                // target cannot appear in the listing.
                case 0xE9:              //PCHL                  [/]               
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | PCHL");
                    break;             

                // Jump and call targets are printed like other word operands: C3 00 18 lists as
                // "JMP 1800". The target is only printed and the sweep does not follow it, so code
                // reached by a jump is decoded only because it lies within the range.
                case 0xC3:              //JMP Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | JMP " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                // Conditional jumps are 0xC2 + 8 × c, with the conditions NZ, Z, NC, C, PO, PE, P,
                // M numbered 0 to 7. JC is 0xC2 + 8 × 3 = 0xDA, and JM is 0xC2 + 8 × 7 = 0xFA. All
                // are three bytes, whether or not the branch would be taken.
                case 0xDA:              //JC Word               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | JC " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xD2:              //JNC Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | JNC " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xCA:              //JZ Word               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | JZ " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xC2:              //JNZ Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | JNZ " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xFA:              //JM Word               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | JM " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xF2:              //JP Word               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | JP " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xEA:              //JPE Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | JPE " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));      
                    i += 2;
                    break;

                case 0xE2:              //JPO Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | JPO " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));      
                    i += 2; 
                    break;

                // CALL is three bytes like JMP. Conditional calls follow 0xC4 + 8 × c with the
                // same condition numbering, so CC is 0xC4 + 8 × 3 = 0xDC.
                case 0xCD:              //CALL Word             [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | CALL " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));      
                    i += 2;
                    break;

                case 0xDC:              //CC Word               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | CC " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xD4:              //CNC Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | CNC " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xCC:              //CZ Word               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | CZ " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xC4:              //CNZ Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | CNZ " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xFC:              //CM Word               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | CM " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));     
                    i += 2;
                    break;

                case 0xF4:              //CP Word               [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | CP " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));      
                    i += 2;
                    break;

                case 0xEC:              //CPE Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | CPE " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2")); 
                    i += 2;
                    break;

                case 0xE4:              //CPO Word              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2") + " " + _memory.memory[i + 2].ToString("X2")
                            + " | CPO " + _memory.memory[i + 2].ToString("X2") + _memory.memory[i + 1].ToString("X2"));   
                    i += 2;
                    break;

                // Returns take their address from the stack, so they have no operands. Conditional
                // returns are 0xC0 + 8 × c, for example RZ = 0xC0 + 8 × 1 = 0xC8. The
                // unconditional RET, 0xC9, lies outside that pattern.
                case 0xC9:              //RET                   [/] 
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RET");
                    break;

                case 0xD8:              //RC                    [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RC");
                    break;

                case 0xD0:              //RNC                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RNC");
                    break;

                case 0xC8:              //RZ                    [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RZ");
                    break;

                case 0xC0:              //RNZ                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RNZ");
                    break;

                case 0xF8:              //RM                    [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RM");
                    break;

                case 0xF0:              //RP                    [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RP");
                    break;

                case 0xE8:              //RPE                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RPE");
                    break;

                case 0xE0:              //RPO                   [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RPO");
                    break;

                // RST n is 0xC7 + 8 × n, a one-byte call to address 8 × n, so RST 7 is 0xFF and
                // calls 0x0038. The listing shows n, not the target address, and a run of 0xFF
                // bytes lists as repeated RST 7 lines.
                case 0xC7:              //RST 0                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RST 0");
                    break;

                case 0xCF:              //RST 1                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RST 1");
                    break;

                case 0xD7:              //RST 2                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RST 2");
                    break;

                case 0xDF:              //RST 3                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RST 3");
                    break;

                case 0xE7:              //RST 4                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RST 4");
                    break;

                case 0xEF:              //RST 5                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RST 5");
                    break;

                case 0xF7:              //RST 6                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RST 6");
                    break;

                case 0xFF:              //RST 7                 [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | RST 7");
                    break;

                // EI and DI only switch interrupt acceptance on or off and carry no operand.
                case 0xFB:              //EI                    [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | EI");
                    break;

                case 0xF3:              //DI                    [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | DI");
                    break;

                // IN and OUT carry one port-number byte. The port is printed once among the raw
                // bytes and once after the mnemonic, so DB 01 gives "IN 01", and the byte is
                // skipped like an MVI immediate.
                case 0xDB:              //IN Byte               [/]            
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | IN " + _memory.memory[i + 1].ToString("X2"));    
                    i++;
                    break;

                case 0xD3:              //OUT Byte              [/]
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + " " + _memory.memory[i + 1].ToString("X2")
                            + "    | OUT " + _memory.memory[i + 1].ToString("X2"));  
                    i++;
                    break;

                // HLT occupies the 0x76 slot that the MOV formula would give to MOV M, M, which is
                // why it is handled here rather than in the MOV block.
                case 0x76:              //HLT                   [/]               
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | HLT");
                    break;             

                // Any byte with no case lands here and is treated as one byte long, so i is not
                // advanced and the next address is decoded normally. Values with no case include
                // 0x08, 0x10, 0x18, 0x20, 0x28, 0x30, 0x38, 0xCB, 0xD9, 0xDD, 0xED and 0xFD. For
                // example, 0xCB at 0x0200 prints "0200 : CB       | UNKNOWN OPCODE".
                default:                //DEFAULT
                    // The no-operand padding keeps the "|" column aligned even for unrecognised
                    // bytes, so the listing stays easy to scan.
                    write.WriteLine(i.ToString("X4") + " : " + opcode.ToString("X2") + "       | UNKNOWN OPCODE");
                    break;
            }
        }     
    }
}
