using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// IeRLC_Capability
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_Capability
    {
        public TotalRLC_AM_BufferSize totalRLC_AM_BufferSize { get; internal set; }

        public MaximumRLC_WindowSize maximumRLC_WindowSize { get; internal set; }

        public MaximumAM_EntityNumberRLC_Cap maximumAM_EntityNumber { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Int32 le_totalRLC_AM_BufferSize = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.totalRLC_AM_BufferSize = (TotalRLC_AM_BufferSize)le_totalRLC_AM_BufferSize;
    
            Int32 le_maximumRLC_WindowSize = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.maximumRLC_WindowSize = (MaximumRLC_WindowSize)le_maximumRLC_WindowSize;
    
            Int32 le_maximumAM_EntityNumber = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.maximumAM_EntityNumber = (MaximumAM_EntityNumberRLC_Cap)le_maximumAM_EntityNumber;
        }
    } // class IeRLC_Capability
}
