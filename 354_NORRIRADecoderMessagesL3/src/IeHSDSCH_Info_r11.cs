namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHSDSCH_Info_r11
    {
        // Names of the values of dl_MAC_HeaderType._choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public enum Choices { mac_hs, mac_renbebex }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeHARQ_Info_r11 OptionalharqInfo { get; internal set; }

        public IeHSDSCH_Info_r11.Tagdl_MAC_HeaderType Optionaldl_MAC_HeaderType { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap O1 = new IeAsn1OptionalBitmap();
            O1.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = O1;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeHARQ_Info_r11 O2 = new IeHARQ_Info_r11();
                O2.Decode(frame, cursor, context);
                this.OptionalharqInfo = O2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeHSDSCH_Info_r11.Tagdl_MAC_HeaderType O3 = new IeHSDSCH_Info_r11.Tagdl_MAC_HeaderType();
                O3.Decode(frame, cursor, context);
                this.Optionaldl_MAC_HeaderType = O3;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdl_MAC_HeaderType
        {
            public byte _choice_2 { get; internal set; }

            public IeAddOrReconfMAC_dFlow Optionalmac_hs { get; internal set; }

            public IeAddOrReconfMAC_renbebex_ReordQ_r11 Optionalmac_renbebex { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (this._choice_2)
                {
                    case 0:
                        IeAddOrReconfMAC_dFlow O1 = new IeAddOrReconfMAC_dFlow();
                        O1.Decode(frame, cursor, context);
                        this.Optionalmac_hs = O1;
                        break;
                    case 1:
                        IeAddOrReconfMAC_renbebex_ReordQ_r11 O2 = new IeAddOrReconfMAC_renbebex_ReordQ_r11();
                        O2.Decode(frame, cursor, context);
                        this.Optionalmac_renbebex = O2;
                        break;
                }
            }
        }
    }
}
