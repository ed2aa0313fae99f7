using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// Information element:  IePDCP_Info_r4
/// From .asn:            IePDCP-Info-r4
/// </summary>
namespace NORRIRA.Decoder.Messages.L3 {
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
/// <summary>
/// SEQUENCE IePDCP_Info_r4
/// Comments: PDCP information; For SRNS relocation
/// </summary>
public class IePDCP_Info_r4
{
    /// <summary>
    /// Optional flags for the fields in the below sequence
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

    /// <summary>
    /// IeLosslessSRNS-RelocSupport from: IePDCP-Info-r4
    /// </summary>
    public IeLosslessSRNS_RelocSupport OptionallosslessSRNS_RelocSupport { get; internal set;}

    /// <summary>
    /// ENUMERATED PDCP-PDU-Header from: IePDCP-Info-r4
    /// </summary>
    public PDCP_PDU_Header pdcp_PDU_Header { get; internal set;}

    /// <summary>
    /// IeHeaderCompressionInfoList-r4 from: IePDCP-Info-r4
    /// </summary>
    public IeHeaderCompressionInfoList_r4 OptionalheaderCompressionInfoList { get; internal set;}

    /// <summary>
    /// Method will decode a byte array based on the definition of this structure.
    /// </summary>
    /// <param name="cursor">Byte array of binary data.</param>
    /// <param name="context">Data node that decoded data will be written to.</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
            IeAsn1OptionalBitmap opt = new IeAsn1OptionalBitmap();
            opt.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = opt;
        }

        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
            IeLosslessSRNS_RelocSupport OptionallosslessSRNS_RelocSupport = new IeLosslessSRNS_RelocSupport();
            OptionallosslessSRNS_RelocSupport.Decode(frame, cursor, context);
            this.OptionallosslessSRNS_RelocSupport = OptionallosslessSRNS_RelocSupport;
        }

        // Enumeration of type: PDCP_PDU_Header
        int pdcp_PDU_Header = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        this.pdcp_PDU_Header = (PDCP_PDU_Header)pdcp_PDU_Header;
        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
            IeHeaderCompressionInfoList_r4 OptionalheaderCompressionInfoList = new IeHeaderCompressionInfoList_r4();
            OptionalheaderCompressionInfoList.Decode(frame, cursor, context);
            this.OptionalheaderCompressionInfoList = OptionalheaderCompressionInfoList;
        }

    }

}
}
