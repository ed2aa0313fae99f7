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
    public class IeMeasurementControl_v590ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public TagmeasurementCommand_v590ext OptionalmeasurementCommand_v590ext { get; internal set; }
        public IeIntraFreqReportingCriteria_1b_r5 OptionalintraFreqReportingCriteria_1b_r5 { get; internal set; }
        public IeIntraFreqEvent_1d_r5 OptionalintraFreqEvent_1d_r5 { get; internal set; }
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier_MSP_v590ext { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var decodedOptionalmeasurementCommand_v590ext = new TagmeasurementCommand_v590ext();
                decodedOptionalmeasurementCommand_v590ext.Decode(frame, cursor, context);
                OptionalmeasurementCommand_v590ext = decodedOptionalmeasurementCommand_v590ext;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var decodedOptionalintraFreqReportingCriteria_1b_r5 = new IeIntraFreqReportingCriteria_1b_r5();
                decodedOptionalintraFreqReportingCriteria_1b_r5.Decode(frame, cursor, context);
                OptionalintraFreqReportingCriteria_1b_r5 = decodedOptionalintraFreqReportingCriteria_1b_r5;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var decodedOptionalintraFreqEvent_1d_r5 = new IeIntraFreqEvent_1d_r5();
                decodedOptionalintraFreqEvent_1d_r5.Decode(frame, cursor, context);
                OptionalintraFreqEvent_1d_r5 = decodedOptionalintraFreqEvent_1d_r5;
            }
            var decodedrrc_TransactionIdentifier_MSP_v590ext = new IeRRC_TransactionIdentifier();
            decodedrrc_TransactionIdentifier_MSP_v590ext.Decode(frame, cursor, context);
            rrc_TransactionIdentifier_MSP_v590ext = decodedrrc_TransactionIdentifier_MSP_v590ext;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmeasurementCommand_v590ext
        {
            public byte _choice_2 { get; internal set; }
            public IeIntra_FreqEventCriteriaList_v590ext Optionalintra_frequency { get; internal set; }
            public IeInter_FreqEventCriteriaList_v590ext Optionalinter_frequency { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (byte) DataBitConverter.ToUInt32BigEndian (frame.Data, cursor, 1);
                switch (_choice_2) 
                {
                    case (byte) 0:
                    var decodedOptionalintra_frequency = new IeIntra_FreqEventCriteriaList_v590ext();
                    decodedOptionalintra_frequency.Decode(frame, cursor, context);
                    Optionalintra_frequency = decodedOptionalintra_frequency;
                    break;
                    case (byte) 1:
                    var decodedOptionalinter_frequency = new IeInter_FreqEventCriteriaList_v590ext();
                    decodedOptionalinter_frequency.Decode(frame, cursor, context);
                    Optionalinter_frequency = decodedOptionalinter_frequency;
                    break;
                    default:
                    break;
                }
            }
        }
    }
}
