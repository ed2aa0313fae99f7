using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNeighbour
    {
        public byte _choice_2 { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeNeighbour.Tagfdd Optionalfdd { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeNeighbour.Tagtdd Optionaltdd { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeNeighbourQuality neighbourQuality { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeSFN_SFN_ObsTimeDifference2 sfn_SFN_ObsTimeDifference2 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                {
                    NORRIRA.Decoder.Messages.L3.IeNeighbour.Tagfdd optionalfdd = new NORRIRA.Decoder.Messages.L3.IeNeighbour.Tagfdd();
                    optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = optionalfdd;
                    break;
                }

                case 1:
                {
                    NORRIRA.Decoder.Messages.L3.IeNeighbour.Tagtdd optionaltdd = new NORRIRA.Decoder.Messages.L3.IeNeighbour.Tagtdd();
                    optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = optionaltdd;
                    break;
                }
            }

            NORRIRA.Decoder.Messages.L3.IeNeighbourQuality neighbourQuality = new NORRIRA.Decoder.Messages.L3.IeNeighbourQuality();
            neighbourQuality.Decode(frame, cursor, context);
            this.neighbourQuality = neighbourQuality;
            NORRIRA.Decoder.Messages.L3.IeSFN_SFN_ObsTimeDifference2 sfn_SFN_ObsTimeDifference2 = new NORRIRA.Decoder.Messages.L3.IeSFN_SFN_ObsTimeDifference2();
            sfn_SFN_ObsTimeDifference2.Decode(frame, cursor, context);
            this.sfn_SFN_ObsTimeDifference2 = sfn_SFN_ObsTimeDifference2;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info OptionalneighbourIdentity { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType2Info OptionaluE_RX_TX_TimeDifferenceType2Info { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;
                bool flag = this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0);
                if (flag)
                {
                    NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info optionalneighbourIdentity = new NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info();
                    optionalneighbourIdentity.Decode(frame, cursor, context);
                    this.OptionalneighbourIdentity = optionalneighbourIdentity;
                }

                bool flag2 = this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1);
                if (flag2)
                {
                    NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType2Info optionaluE_RX_TX_TimeDifferenceType2Info = new NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_TimeDifferenceType2Info();
                    optionaluE_RX_TX_TimeDifferenceType2Info.Decode(frame, cursor, context);
                    this.OptionaluE_RX_TX_TimeDifferenceType2Info = optionaluE_RX_TX_TimeDifferenceType2Info;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeCellAndChannelIdentity OptionalneighbourAndChannelIdentity { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagstdd = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = bitmapOfOptionalFlagstdd;
                bool flag = this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0);
                if (flag)
                {
                    NORRIRA.Decoder.Messages.L3.IeCellAndChannelIdentity optionalneighbourAndChannelIdentity = new NORRIRA.Decoder.Messages.L3.IeCellAndChannelIdentity();
                    optionalneighbourAndChannelIdentity.Decode(frame, cursor, context);
                    this.OptionalneighbourAndChannelIdentity = optionalneighbourAndChannelIdentity;
                }
            }
        }
    }
}
