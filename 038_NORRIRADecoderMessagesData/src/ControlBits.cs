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
   URG = 0x20    
}
}
