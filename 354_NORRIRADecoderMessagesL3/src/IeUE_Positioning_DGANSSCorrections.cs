namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    ///IeUE_Positioning_DGANSSCorrections contains PDU/IE class representation for the asn.1 Information Element UE_Positioning_DGANSSCorrections.
    ///</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_DGANSSCorrections
    {
        public byte dganssreferencetime { get; internal set; }
        public IeDGANSSInfoList dganssInfoList { get; internal set; }

        /// <summary>
        /// This method is used to decode IeUE_Positioning_DGANSSCorrections from the input bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.dganssreferencetime = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            IeDGANSSInfoList _dganssInfoList_ = new IeDGANSSInfoList();
            _dganssInfoList_.Decode(frame, cursor, context);
            this.dganssInfoList = _dganssInfoList_;
        }
    }
    }
