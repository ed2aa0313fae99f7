using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataFrame = NORRIRA.DataModel.DataFrame;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTRANMobilityInformation_v860ext2_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
        public IeUE_ConnTimersAndConstants_v860ext ue_ConnTimersAndConstants { get; internal set; }
        public IeDedicatedPriorityInformation OptionaldedicatedPriorityInformation { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var decodedOptionalnewPrimary_E_RNTI = new IeE_RNTI();
                decodedOptionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
                OptionalnewPrimary_E_RNTI = decodedOptionalnewPrimary_E_RNTI;
            }
            var decodedue_ConnTimersAndConstants = new IeUE_ConnTimersAndConstants_v860ext();
            decodedue_ConnTimersAndConstants.Decode(frame, cursor, context);
            ue_ConnTimersAndConstants = decodedue_ConnTimersAndConstants;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var decodedOptionaldedicatedPriorityInformation = new IeDedicatedPriorityInformation();
                decodedOptionaldedicatedPriorityInformation.Decode(frame, cursor, context);
                OptionaldedicatedPriorityInformation = decodedOptionaldedicatedPriorityInformation;
            }
        }
    }
}
