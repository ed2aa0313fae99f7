namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_AddReconfTransChInformation_r8
    {
        public byte _choice_2 { get; internal set; }
        public IeUL_AddReconfTransChInformation_r8.Tagdch_usch Optionaldch_usch { get; internal set; }
        public IeUL_AddReconfTransChInformation_r8.Tage_dch Optionale_dch { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                    // Decode field 'dch-usch'. 
                    IeUL_AddReconfTransChInformation_r8.Tagdch_usch _decoded_Optionaldch_usch = new IeUL_AddReconfTransChInformation_r8.Tagdch_usch();
                    _decoded_Optionaldch_usch.Decode(frame, cursor, context);
                    this.Optionaldch_usch = _decoded_Optionaldch_usch;
					break;

                case 1:
                    // Decode field 'e-dch'. 
                    IeUL_AddReconfTransChInformation_r8.Tage_dch _decoded_Optionale_dch = new IeUL_AddReconfTransChInformation_r8.Tage_dch();
                    _decoded_Optionale_dch.Decode(frame, cursor, context);
                    this.Optionale_dch = _decoded_Optionale_dch;
					break;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdch_usch
        {
            public UL_TrCH_Type ul_TransportChannelType { get; internal set; }
            public IeTransportChannelIdentity transportChannelIdentity { get; internal set; }
            public IeTransportFormatSet transportFormatSet { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decode enumerated field 'ul-TransportChannelType'. 
                int _decoded_ul_TransportChannelType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.ul_TransportChannelType = (UL_TrCH_Type)_decoded_ul_TransportChannelType;
                // Decode field 'transportChannelIdentity'. 
                IeTransportChannelIdentity _decoded_transportChannelIdentity = new IeTransportChannelIdentity();
                _decoded_transportChannelIdentity.Decode(frame, cursor, context);
                this.transportChannelIdentity = _decoded_transportChannelIdentity;
                // Decode field 'transportFormatSet'. 
                IeTransportFormatSet _decoded_transportFormatSet = new IeTransportFormatSet();
                _decoded_transportFormatSet.Decode(frame, cursor, context);
                this.transportFormatSet = _decoded_transportFormatSet;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_dch
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagse_dch { get; internal set; }
            public IeDummyIE Optionalul_MAC_HeaderType { get; internal set; }
            public byte _choice_4 { get; internal set; }
            public E_DCH_TTI? Optionalfddtti { get; internal set; }
            public IeUL_AddReconfTransChInformation_r8.Tage_dch.Tagtdd Optionaltdd { get; internal set; }
            public byte harq_Info { get; internal set; }
            public IeE_DCH_AddReconf_MAC_d_FlowList_r7 OptionaladdReconf_MAC_d_FlowList { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Decoding optional bitmap.
                IeAsn1OptionalBitmap _decoded_BitmapOfOptionalFlagse_dch = new IeAsn1OptionalBitmap();
                _decoded_BitmapOfOptionalFlagse_dch.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagse_dch = _decoded_BitmapOfOptionalFlagse_dch;
                if (this.BitmapOfOptionalFlagse_dch.BitFlagIsValidAndEnabled(0))
                {
                    // Decode field 'ul-MAC-HeaderType'. 
                    IeDummyIE _decoded_Optionalul_MAC_HeaderType = new IeDummyIE();
                    _decoded_Optionalul_MAC_HeaderType.Decode(frame, cursor, context);
                    this.Optionalul_MAC_HeaderType = _decoded_Optionalul_MAC_HeaderType;
                }
                
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_4)
                {
                    case 0:
                        // Decode enumerated field 'fddtti'. 
                        int _decoded_Optionalfddtti = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.Optionalfddtti = (E_DCH_TTI)_decoded_Optionalfddtti;
						break;

                    case 1:
                        // Decode field 'tdd'. 
                        IeUL_AddReconfTransChInformation_r8.Tage_dch.Tagtdd _decoded_Optionaltdd = new IeUL_AddReconfTransChInformation_r8.Tage_dch.Tagtdd();
                        _decoded_Optionaltdd.Decode(frame, cursor, context);
                        this.Optionaltdd = _decoded_Optionaltdd;
						break;
                }

                // Decode field 'harq-Info'. 
                this.harq_Info = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.BitmapOfOptionalFlagse_dch.BitFlagIsValidAndEnabled(1))
                {
                    // Decode field 'addReconf-MAC-d-FlowList'. 
                    IeE_DCH_AddReconf_MAC_d_FlowList_r7 _decoded_OptionaladdReconf_MAC_d_FlowList = new IeE_DCH_AddReconf_MAC_d_FlowList_r7();
                    _decoded_OptionaladdReconf_MAC_d_FlowList.Decode(frame, cursor, context);
                    this.OptionaladdReconf_MAC_d_FlowList = _decoded_OptionaladdReconf_MAC_d_FlowList;
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagtdd
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
    }
}
