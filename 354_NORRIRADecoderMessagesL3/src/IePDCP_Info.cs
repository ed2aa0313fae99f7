#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IePDCP_Info
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeLosslessSRNS_RelocSupport OptionallosslessSRNS_RelocSupport { get; internal set; }
        public PDCP_PDU_Header pdcp_PDU_Header { get; internal set; }
        public IeHeaderCompressionInfoList OptionalheaderCompressionInfoList { get; internal set; }

        // 10.3.1.1
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeLosslessSRNS_RelocSupport optionallosslessSRNS_RelocSupport = new IeLosslessSRNS_RelocSupport();
                optionallosslessSRNS_RelocSupport.Decode(frame, cursor, context);
                this.OptionallosslessSRNS_RelocSupport = optionallosslessSRNS_RelocSupport;
            }
            int _pdcp_PDU_Header = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.pdcp_PDU_Header = (PDCP_PDU_Header)_pdcp_PDU_Header;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeHeaderCompressionInfoList optionalheaderCompressionInfoList = new IeHeaderCompressionInfoList();
                optionalheaderCompressionInfoList.Decode(frame, cursor, context);
                this.OptionalheaderCompressionInfoList = optionalheaderCompressionInfoList;
            }
        }
    }
}
#pragma warning restore 1591
