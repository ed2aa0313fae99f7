/*
 * Decodes a spreading factor followed by three nested elements in a fixed order, all from one
 * shared frame and cursor. Each nested type's own Decode reads its part of the data. Nothing here
 * is optional, so every property is set once the calls return normally.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeAvailableMinimumSF_VCAM
    {
        public  MinimumSpreadingFactor minimumSpreadingFactor { get; internal set;} 
        public  IeNF_Max nf_Max { get; internal set;}
        public  IeMaxAvailablePCPCH_Number maxAvailablePCPCH_Number { get; internal set;}
        public  IeAvailableAP_Signature_VCAMList availableAP_Signature_VCAMList { get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            // The width-3 value is cast straight to the MinimumSpreadingFactor enum without a
            // range check, so a number with no named member is kept as it is.
            var minimumSpreadingFactor = (MinimumSpreadingFactor)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.minimumSpreadingFactor = minimumSpreadingFactor;
            var nf_Max = new IeNF_Max();
            nf_Max.Decode(frame, cursor, context);
            this.nf_Max = nf_Max;
            var maxAvailablePCPCH_Number = new IeMaxAvailablePCPCH_Number();
            maxAvailablePCPCH_Number.Decode(frame, cursor, context);
            this.maxAvailablePCPCH_Number = maxAvailablePCPCH_Number;
            var availableAP_Signature_VCAMList = new IeAvailableAP_Signature_VCAMList();
            availableAP_Signature_VCAMList.Decode(frame, cursor, context);
            this.availableAP_Signature_VCAMList = availableAP_Signature_VCAMList;
        }
    }
}
