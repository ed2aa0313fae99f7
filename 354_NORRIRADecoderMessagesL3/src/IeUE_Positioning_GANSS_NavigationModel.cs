namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IeUE_Positioning_GANSS_NavigationModel contains PDU/IE class representation for the asn.1 Information Element UE_Positioning_GANSS_NavigationModel.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GANSS_NavigationModel
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// Optionalnon_broadcastIndication.
        /// </summary>
        public IeDummyIE Optionalnon_broadcastIndication { get; internal set; }
        public IeGanss_Sat_Info_NavList ganssSatInfoNavList { get; internal set; }

        /// <summary>
        /// This method is used to decode IeUE_Positioning_GANSS_NavigationModel from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap _bitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
            _bitmapOfOptionalFlags_.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = _bitmapOfOptionalFlags_;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE _optionalnon_broadcastIndication_ = new IeDummyIE();
                _optionalnon_broadcastIndication_.Decode(frame, cursor, context);
                this.Optionalnon_broadcastIndication = _optionalnon_broadcastIndication_;
            }
            IeGanss_Sat_Info_NavList _ganssSatInfoNavList_ = new IeGanss_Sat_Info_NavList();
            _ganssSatInfoNavList_.Decode(frame, cursor, context);
            this.ganssSatInfoNavList = _ganssSatInfoNavList_;
        }
    }
    }
