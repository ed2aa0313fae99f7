namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_AddReconfTransChInformation_r6
    {
        public byte _choice_2 { get; internal set; }

        public Tagdch_usch Optionaldch_usch { get; internal set; }

        public Tage_dch Optionale_dch { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    var optionaltagdch_usch = new Tagdch_usch();
                    optionaltagdch_usch.Decode(frame, cursor, context);
                    Optionaldch_usch = optionaltagdch_usch;
                    break;
                case 1:
                    var optionaltage_dch = new Tage_dch();
                    optionaltage_dch.Decode(frame, cursor, context);
                    Optionale_dch = optionaltage_dch;
                    break;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdch_usch
        {
            public UL_TrCH_Type ul_TransportChannelType { get; internal set; }

            public IeTransportChannelIdentity transportChannelIdentity { get; internal set; }

            public IeTransportFormatSet transportFormatSet { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var enumerationPlaceholderul_TransportChannelType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                ul_TransportChannelType = (UL_TrCH_Type)enumerationPlaceholderul_TransportChannelType;
                
                var transportChannelIdentity = new IeTransportChannelIdentity();
                transportChannelIdentity.Decode(frame, cursor, context);
                this.transportChannelIdentity = transportChannelIdentity;
                
                var transportFormatSet = new IeTransportFormatSet();
                transportFormatSet.Decode(frame, cursor, context);
                this.transportFormatSet = transportFormatSet;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_dch
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagse_dch { get; internal set; }

            public E_DCH_TTI tti { get; internal set; }

            public byte harq_Info { get; internal set; }

            public IeE_DCH_AddReconf_MAC_d_FlowList OptionaladdReconf_MAC_d_FlowList { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapOfOptionalFlagse_dch = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagse_dch.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagse_dch = bitmapOfOptionalFlagse_dch;
                var enumerationPlaceholdertti = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                tti = (E_DCH_TTI)enumerationPlaceholdertti;

                harq_Info = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (BitmapOfOptionalFlagse_dch.BitFlagIsValidAndEnabled(0))
                {
                    var optionaladdReconf_MAC_d_FlowList = new IeE_DCH_AddReconf_MAC_d_FlowList();
                    optionaladdReconf_MAC_d_FlowList.Decode(frame, cursor, context);
                    OptionaladdReconf_MAC_d_FlowList = optionaladdReconf_MAC_d_FlowList;
                }
            }
        }
    }
}
