using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSCCPCH_SystemInformation_MBMS_r6
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagfachCarryingMSCH
        {
            public IeTransportFormatSet msch_transportFormatSet { get; internal set; }
            public IeMBMS_MSCH_ConfigurationInfo_r6 dummy { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var msch_transportFormatSet = new IeTransportFormatSet();
                msch_transportFormatSet.Decode(frame, cursor, context);
                this.msch_transportFormatSet = msch_transportFormatSet;

                var dummy = new IeMBMS_MSCH_ConfigurationInfo_r6();
                dummy.Decode(frame, cursor, context);
                this.dummy = dummy;
            } // End of Decode method
        } // End of TagfachCarryingMSCH

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSecondaryCCPCHInfo_MBMS_r6 secondaryCCPCHInfo_MBMS { get; internal set; }
        public IeTFCS transportFormatCombinationSet { get; internal set; }
        public IeTransportFormatSet mcch_transportFormatSet { get; internal set; }
        public IeMBMS_MCCH_ConfigurationInfo_r6 mcch_ConfigurationInfo { get; internal set; }
        public IeMBMS_FACHCarryingMTCH_List OptionalfachCarryingMTCH_List { get; internal set; }
        public TagfachCarryingMSCH OptionalfachCarryingMSCH { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            var secondaryCCPCHInfo_MBMS = new IeSecondaryCCPCHInfo_MBMS_r6();
            secondaryCCPCHInfo_MBMS.Decode(frame, cursor, context);
            this.secondaryCCPCHInfo_MBMS = secondaryCCPCHInfo_MBMS;

            var transportFormatCombinationSet = new IeTFCS();
            transportFormatCombinationSet.Decode(frame, cursor, context);
            this.transportFormatCombinationSet = transportFormatCombinationSet;

            var mcch_transportFormatSet = new IeTransportFormatSet();
            mcch_transportFormatSet.Decode(frame, cursor, context);
            this.mcch_transportFormatSet = mcch_transportFormatSet;

            var mcch_ConfigurationInfo = new IeMBMS_MCCH_ConfigurationInfo_r6();
            mcch_ConfigurationInfo.Decode(frame, cursor, context);
            this.mcch_ConfigurationInfo = mcch_ConfigurationInfo;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalfachCarryingMTCH_List = new IeMBMS_FACHCarryingMTCH_List();
                OptionalfachCarryingMTCH_List.Decode(frame, cursor, context);
                this.OptionalfachCarryingMTCH_List = OptionalfachCarryingMTCH_List;
            } // End of optional presence check

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var OptionalfachCarryingMSCH = new TagfachCarryingMSCH();
                OptionalfachCarryingMSCH.Decode(frame, cursor, context);
                this.OptionalfachCarryingMSCH = OptionalfachCarryingMSCH;
            } // End of optional presence check
        }
    }
}
