using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    //--- Generated Lines ---
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_InternalMeasuredResults
    {
        public byte _choice_2{ get; internal set; }
        public Tagfdd Optionalfdd{ get; internal set; }
        public Tagtdd Optionaltdd{ get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    var newIefdd = new Tagfdd();
                    newIefdd.Decode(frame, cursor, context);
                    Optionalfdd = newIefdd;
                    break;
                case 1:
                    var newIetdd = new Tagtdd();
                    newIetdd.Decode(frame, cursor, context);
                    Optionaltdd = newIetdd;
                    break;
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd{ get; internal set; }
            public IeUE_TransmittedPower Optionalue_TransmittedPowerFDD{ get; internal set; }
            public IeUE_RX_TX_ReportEntryList Optionalue_RX_TX_ReportEntryList{ get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var newIeBitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                newIeBitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagsfdd = newIeBitmapOfOptionalFlagsfdd;

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    var newIeOptionalue_TransmittedPowerFDD = new IeUE_TransmittedPower();
                    newIeOptionalue_TransmittedPowerFDD.Decode(frame, cursor, context);
                    Optionalue_TransmittedPowerFDD = newIeOptionalue_TransmittedPowerFDD;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    var newIeOptionalue_RX_TX_ReportEntryList = new IeUE_RX_TX_ReportEntryList();
                    newIeOptionalue_RX_TX_ReportEntryList.Decode(frame, cursor, context);
                    Optionalue_RX_TX_ReportEntryList = newIeOptionalue_RX_TX_ReportEntryList;
                }
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd{ get; internal set; }
            public IeUE_TransmittedPowerTDD_List Optionalue_TransmittedPowerTDD_List{ get; internal set; }
            public IeUL_TimingAdvance OptionalappliedTA{ get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var newIeBitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                newIeBitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagstdd = newIeBitmapOfOptionalFlagstdd;

                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    var newIeOptionalue_TransmittedPowerTDD_List = new IeUE_TransmittedPowerTDD_List();
                    newIeOptionalue_TransmittedPowerTDD_List.Decode(frame, cursor, context);
                    Optionalue_TransmittedPowerTDD_List = newIeOptionalue_TransmittedPowerTDD_List;
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
                {
                    var newIeOptionalappliedTA = new IeUL_TimingAdvance();
                    newIeOptionalappliedTA.Decode(frame, cursor, context);
                    OptionalappliedTA = newIeOptionalappliedTA;
                }
            }
        }
    }
}
