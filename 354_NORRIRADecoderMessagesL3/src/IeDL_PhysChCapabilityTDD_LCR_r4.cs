/*
 * Decodes a downlink physical channel capability by mixing nested element decodes with width-1
 * reads, all in one fixed sequence on the shared cursor. Each step consumes data before the next
 * one runs, so moving or skipping any step would shift every later field.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeDL_PhysChCapabilityTDD_LCR_r4
    {
        public  IeMaxTS_PerSubFrame_r4 maxTS_PerSubFrame { get; internal set;}
        public  IeMaxPhysChPerSubFrame_r4 maxPhysChPerFrame { get; internal set;}
        public  MinimumSF_DL minimumSF { get; internal set;} 
        public byte supportOfPDSCH { get; internal set;}
        public  IeMaxPhysChPerTS maxPhysChPerTS { get; internal set;}
        public byte supportOf8PSK { get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            var maxTS_PerSubFrame = new IeMaxTS_PerSubFrame_r4();
            maxTS_PerSubFrame.Decode(frame, cursor, context);
            this.maxTS_PerSubFrame = maxTS_PerSubFrame;
            var maxPhysChPerFrame = new IeMaxPhysChPerSubFrame_r4();
            maxPhysChPerFrame.Decode(frame, cursor, context);
            this.maxPhysChPerFrame = maxPhysChPerFrame;
            // The width-1 value is cast to the MinimumSF_DL enum without validation.
            var minimumSF = (MinimumSF_DL)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.minimumSF = minimumSF;
            // Stores a width-1 flag as a byte. supportOf8PSK is read the same way at the end,
            // after maxPhysChPerTS.
            this.supportOfPDSCH = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var maxPhysChPerTS = new IeMaxPhysChPerTS();
            maxPhysChPerTS.Decode(frame, cursor, context);
            this.maxPhysChPerTS = maxPhysChPerTS;
            this.supportOf8PSK = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
