namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeOther_Parameters_r11
    {
        IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;
        IeDummyIE m__OptionalinDeviceCoexInd_r11;
        IeDummyIE m__OptionalpowerPrefInd_r11;
        IeDummyIE m__Optionalue_Rx_TxTimeDiffMeasurements_r11;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.m__BitmapOfOptionalFlags;
            }

            internal set
            {
                this.m__BitmapOfOptionalFlags = value;
            }
        }
        public IeDummyIE OptionalinDeviceCoexInd_r11
        {
            get
            {
                return this.m__OptionalinDeviceCoexInd_r11;
            }

            internal set
            {
                this.m__OptionalinDeviceCoexInd_r11 = value;
            }
        }
        public IeDummyIE OptionalpowerPrefInd_r11
        {
            get
            {
                return this.m__OptionalpowerPrefInd_r11;
            }

            internal set
            {
                this.m__OptionalpowerPrefInd_r11 = value;
            }
        }
        public IeDummyIE Optionalue_Rx_TxTimeDiffMeasurements_r11
        {
            get
            {
                return this.m__Optionalue_Rx_TxTimeDiffMeasurements_r11;
            }

            internal set
            {
                this.m__Optionalue_Rx_TxTimeDiffMeasurements_r11 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags;
            bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
              IeDummyIE optionalinDeviceCoexInd_r11;
              optionalinDeviceCoexInd_r11 = new IeDummyIE();
              optionalinDeviceCoexInd_r11.Decode(frame, cursor, context);
              OptionalinDeviceCoexInd_r11 = optionalinDeviceCoexInd_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
              IeDummyIE optionalpowerPrefInd_r11;
              optionalpowerPrefInd_r11 = new IeDummyIE();
              optionalpowerPrefInd_r11.Decode(frame, cursor, context);
              OptionalpowerPrefInd_r11 = optionalpowerPrefInd_r11;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
              IeDummyIE optionalue_Rx_TxTimeDiffMeasurements_r11;
              optionalue_Rx_TxTimeDiffMeasurements_r11 = new IeDummyIE();
              optionalue_Rx_TxTimeDiffMeasurements_r11.Decode(frame, cursor, context);
              Optionalue_Rx_TxTimeDiffMeasurements_r11 = optionalue_Rx_TxTimeDiffMeasurements_r11;
            }
        }
    }
}
