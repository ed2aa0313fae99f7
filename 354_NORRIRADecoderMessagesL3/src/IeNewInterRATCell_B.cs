using System;
using System.Text;
using System.Runtime;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNewInterRATCell_B
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeInterRATCellID OptionalinterRATCellID { get; internal set; }
        public byte _choice_2 { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taggsm
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsm { get; internal set; }
            public IeCellSelectReselectInfoSIB_11_12 OptionalcellSelectionReselectionInfo { get; internal set; }
            public IeInterRATCellIndividualOffset interRATCellIndividualOffset { get; internal set; }
            public IeBSIC bsic { get; internal set; }
            public Frequency_Band frequency_band { get; internal set; }
            public IeBCCH_ARFCN bcch_ARFCN { get; internal set; }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagdummy
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            public Tagdummy Optionaldummy { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BitmapOfOptionalFlagsgsm = new IeAsn1OptionalBitmap();
                this.BitmapOfOptionalFlagsgsm.Decode(frame, cursor, context, 2);
                if ((this.BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(0) == true))
                {
                    this.OptionalcellSelectionReselectionInfo = new IeCellSelectReselectInfoSIB_11_12();
                    this.OptionalcellSelectionReselectionInfo.Decode(frame, cursor, context);
                }
                this.interRATCellIndividualOffset = new IeInterRATCellIndividualOffset();
                this.interRATCellIndividualOffset.Decode(frame, cursor, context);
                this.bsic = new IeBSIC();
                this.bsic.Decode(frame, cursor, context);
                var tempfrequency_band = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.frequency_band = (Frequency_Band)tempfrequency_band;
                this.bcch_ARFCN = new IeBCCH_ARFCN();
                this.bcch_ARFCN.Decode(frame, cursor, context);
                if ((this.BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(1) == true))
                {
                    this.Optionaldummy = new Tagdummy();
                    this.Optionaldummy.Decode(frame, cursor, context);
                }
            }
        }
        public Taggsm Optionalgsm { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagabsent
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        public Tagabsent Optionalabsent { get; internal set; }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare1
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        public Tagspare1 Optionalspare1 { get; internal set; }
        public IS_2000SpecificMeasInfo? Optionalis_2000is_2000SpecificMeasInfo { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true))
            {
                OptionalinterRATCellID = new IeInterRATCellID();
                OptionalinterRATCellID.Decode(frame, cursor, context);
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case (byte)0:
                    {
                        Optionalgsm = new Taggsm();
                        Optionalgsm.Decode(frame, cursor, context);
                    }
                    break;
                case (byte)1:
                    {
                        var temp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                        Optionalis_2000is_2000SpecificMeasInfo = (IS_2000SpecificMeasInfo)temp;
                    }
                    break;
                case (byte)2:
                    {
                        Optionalabsent = new Tagabsent();
                        Optionalabsent.Decode(frame, cursor, context);
                    }
                    break;
                case (byte)3:
                    {
                        Optionalspare1 = new Tagspare1();
                        Optionalspare1.Decode(frame, cursor, context);
                    }
                    break;
            }
        }
    }
}
