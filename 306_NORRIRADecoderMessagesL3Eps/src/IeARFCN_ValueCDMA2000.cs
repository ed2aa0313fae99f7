/*
 * Holds a single CDMA2000 ARFCN value taken from a bit-packed frame. Decode reads it as an 11-bit
 * big-endian field at the cursor and stores it as a ushort. Eleven bits reach at most 2047, so the
 * narrowing cast keeps every value.
 */
using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Schema;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;


namespace NORRIRA.Decoder.Messages.L3Eps
{
[global::System.SerializableAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeARFCN_ValueCDMA2000
{
    /// <summary>
    /// Stays 0 until Decode runs.
    /// </summary>
    private ushort m_ARFCN_ValueCDMA2000;

    public ushort ARFCN_ValueCDMA2000
    {
        get
        {
            return this.m_ARFCN_ValueCDMA2000;
        }
        internal set
        {
            this.m_ARFCN_ValueCDMA2000 = value;
        }
    }


    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.ARFCN_ValueCDMA2000 = (ushort)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
    }



    public IeARFCN_ValueCDMA2000()
    {
    }

}

}
