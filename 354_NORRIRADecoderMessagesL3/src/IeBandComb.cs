using System;
using System.Text;
using System.Workflow.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")] [Serializable] 
    public class IeBandComb
    {
     
        public ushort BandComb { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BandComb = (ushort) (DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1) ;
        }
    }
}
