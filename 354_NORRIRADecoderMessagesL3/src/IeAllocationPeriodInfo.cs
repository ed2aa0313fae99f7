using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.L3 
{
    [System.Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeAllocationPeriodInfo    
    {
        # region properties 

        public byte allocationActivationTime { get; internal set;}
        public ushort allocationDuration { get; internal set;}
        # endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.allocationActivationTime = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor); 
            this.allocationDuration = (ushort) ((DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 1)); 
        }

    }
}
