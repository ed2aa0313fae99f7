#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// TCP Option 20
/// 3GPP2 X.S0057-0 v4.0
/// Chapter 3.11.3.24
/// </summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTCPOptACD
{
    private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_checksumData;

    private byte _Length;

    public byte Length
    {
        get
        {
            return _Length;
        }
        internal set
        {
            _Length = value;
        }
    }

    public System.Collections.ObjectModel.ReadOnlyCollection<byte> ChecksumData
    {
        get
        {
            if (m_checksumData == null)
                m_checksumData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
            return m_checksumData;
        }
        internal set { m_checksumData = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        List<byte> tmpChecksumDatam_checksumData = new List<byte>(40);
        int i;
        for (i = 0; i < 40; i++)
        {
            if (cursor.BitsLeft < 8)
            {
                break;
            }
            tmpChecksumDatam_checksumData.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
        }
        ChecksumData = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmpChecksumDatam_checksumData);
    }


}
}
#pragma warning restore 1591
