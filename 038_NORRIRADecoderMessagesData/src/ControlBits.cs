namespace NORRIRA.Decoder.Messages.Data
{
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Flags()]
public enum ControlBits : int
{
   FIN = 0x1,   
   SYN = 0x2,   
   RST = 0x4,   
   PSH = 0x8,   
   ACK = 0x10,    
   URG = 0x20,
   // 078's names of the TCP flags, and of the bits its ControlBits table lists besides (those stand for no TCP flag:
   // free bits, guess).
   None = 0,
   Fin = FIN,
   Syn = SYN,
   Rst = RST,
   Psh = PSH,
   Ack = ACK,
   Urg = URG,
   SOTE = 0x40,
   READ = 0x80,
   PROT = 0x100,
   POST = 0x200,
   EXEC = 0x400,
   BOTH = 0x800,
   // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
   FlagSyn = SYN,
   FlagAck = ACK,
}
}
