namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IeMidambleShiftAndBurstType_DL_VHCR contains PDU/IE class representation for the asn.1 Information Element MidambleShiftAndBurstType_DL_VHCR.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMidambleShiftAndBurstType_DL_VHCR
    {
        public byte _choice_2 { get; internal set; }
        /// <summary>
        /// Optionaltype1. Contains selected choice information.
        /// </summary>
        public Tagtype1 Optionaltype1 { get; internal set; }
        /// <summary>
        /// Optionaltype2. Contains selected choice information.
        /// </summary>
        public Tagtype2 Optionaltype2 { get; internal set; }

        /// <summary>
        /// This method is used to decode IeMidambleShiftAndBurstType_DL_VHCR from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(this._choice_2)
            {
                case 0:
                    Tagtype1 _optionaltype1_ = new Tagtype1();
                    _optionaltype1_.Decode(frame, cursor, context);
                    this.Optionaltype1 = _optionaltype1_;
                    break;
                case 1:
                    Tagtype2 _optionaltype2_ = new Tagtype2();
                    _optionaltype2_.Decode(frame, cursor, context);
                    this.Optionaltype2 = _optionaltype2_;
                    break;
            }
        }
    /// <summary>
    ///IeMidambleShiftAndBurstType_DL_VHCR contains PDU/IE class representation for the asn.1 Information Element MidambleShiftAndBurstType_DL_VHCR.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtype1
    {
        public MidambleConfigurationBurstType1and3 midambleConfigurationBurstType1and3 { get; internal set; }
        public byte _choice_4 { get; internal set; }
        /// <summary>
        /// OptionaldefaultMidamble. Contains selected choice information.
        /// </summary>
        public TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }
        /// <summary>
        /// OptionalcommonMidamble. Contains selected choice information.
        /// </summary>
        public TagcommonMidamble OptionalcommonMidamble { get; internal set; }
        /// <summary>
        /// OptionalueSpecificMidamblemidambleShift. Contains selected choice information.
        /// </summary>
        public IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift { get; internal set; }

        /// <summary>
        /// This method is used to decode Tagtype1 from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.midambleConfigurationBurstType1and3 = (MidambleConfigurationBurstType1and3)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch(this._choice_4)
            {
                case 0:
                    TagdefaultMidamble _optionaldefaultmidamble_ = new TagdefaultMidamble();
                    _optionaldefaultmidamble_.Decode(frame, cursor, context);
                    this.OptionaldefaultMidamble = _optionaldefaultmidamble_;
                    break;
                case 1:
                    TagcommonMidamble _optionalcommonmidamble_ = new TagcommonMidamble();
                    _optionalcommonmidamble_.Decode(frame, cursor, context);
                    this.OptionalcommonMidamble = _optionalcommonmidamble_;
                    break;
                case 2:
                    IeMidambleShiftLong _optionalueSpecificMidamblemidambleShift_ = new IeMidambleShiftLong();
                    _optionalueSpecificMidamblemidambleShift_.Decode(frame, cursor, context);
                    this.OptionalueSpecificMidamblemidambleShift = _optionalueSpecificMidamblemidambleShift_;
                    break;
            }
        }
    /// <summary>
    ///IeMidambleShiftAndBurstType_DL_VHCR contains PDU/IE class representation for the asn.1 Information Element MidambleShiftAndBurstType_DL_VHCR.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagdefaultMidamble
    {
        /// <summary>
        /// This method is used to decode TagdefaultMidamble from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
    /// <summary>
    ///IeMidambleShiftAndBurstType_DL_VHCR contains PDU/IE class representation for the asn.1 Information Element MidambleShiftAndBurstType_DL_VHCR.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagcommonMidamble
    {
        /// <summary>
        /// This method is used to decode TagcommonMidamble from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
    }
    /// <summary>
    ///IeMidambleShiftAndBurstType_DL_VHCR contains PDU/IE class representation for the asn.1 Information Element MidambleShiftAndBurstType_DL_VHCR.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtype2
    {
        public MidambleConfigurationBurstType2_VHCR midambleConfigurationBurstType2 { get; internal set; }
        public byte _choice_6 { get; internal set; }
        /// <summary>
        /// OptionaldefaultMidamble_1. Contains selected choice information.
        /// </summary>
        public TagdefaultMidamble_1 OptionaldefaultMidamble_1 { get; internal set; }
        /// <summary>
        /// OptionalcommonMidamble_1. Contains selected choice information.
        /// </summary>
        public TagcommonMidamble_1 OptionalcommonMidamble_1 { get; internal set; }
        /// <summary>
        /// OptionalueSpecificMidamble_1midambleShift. Contains selected choice information.
        /// </summary>
        public IeMidambleShiftShort_VHCR OptionalueSpecificMidamble_1midambleShift { get; internal set; }

        /// <summary>
        /// This method is used to decode Tagtype2 from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.midambleConfigurationBurstType2 = (MidambleConfigurationBurstType2_VHCR)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch(this._choice_6)
            {
                case 0:
                    TagdefaultMidamble_1 _optionaldefaultmidamble_1_ = new TagdefaultMidamble_1();
                    _optionaldefaultmidamble_1_.Decode(frame, cursor, context);
                    this.OptionaldefaultMidamble_1 = _optionaldefaultmidamble_1_;
                    break;
                case 1:
                    TagcommonMidamble_1 _optionalcommonmidamble_1_ = new TagcommonMidamble_1();
                    _optionalcommonmidamble_1_.Decode(frame, cursor, context);
                    this.OptionalcommonMidamble_1 = _optionalcommonmidamble_1_;
                    break;
                case 2:
                    IeMidambleShiftShort_VHCR _optionaluESpecificMidamble_1midambleShift_ = new IeMidambleShiftShort_VHCR();
                    _optionaluESpecificMidamble_1midambleShift_.Decode(frame, cursor, context);
                    this.OptionalueSpecificMidamble_1midambleShift = _optionaluESpecificMidamble_1midambleShift_;
                    break;
            }
        }
    /// <summary>
    ///IeMidambleShiftAndBurstType_DL_VHCR contains PDU/IE class representation for the asn.1 Information Element MidambleShiftAndBurstType_DL_VHCR.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagdefaultMidamble_1
    {
        /// <summary>
        /// This method is used to decode TagdefaultMidamble_1 from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
    /// <summary>
    ///IeMidambleShiftAndBurstType_DL_VHCR contains PDU/IE class representation for the asn.1 Information Element MidambleShiftAndBurstType_DL_VHCR.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagcommonMidamble_1
    {
        /// <summary>
        /// This method is used to decode TagcommonMidamble_1 from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
    }
    }
}
