#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;

/// <summary>
/// Point-to-Point Protocol packet types
/// Table 3.6.4-1 1d)
/// 3GPP2 X.S0057-0 v4.0
/// </summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IePPP_PAHeader
{
    private byte _Code;

    private byte _Identifier;

    private ushort _Length;

    private IeData _Optionaldata;

    public byte Code
    {
        get
        {
            return _Code;
        }
        internal set
        {
            _Code = value;
        }
    }

    public byte Identifier
    {
        get
        {
            return _Identifier;
        }
        internal set
        {
            _Identifier = value;
        }
    }

    public ushort Length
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

    public IeData Optionaldata
    {
        get
        {
            return _Optionaldata;
        }
        internal set
        {
            _Optionaldata = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        Identifier = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        Length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

        if ((this.Length > 4))
        {
            // Table 3.6.4-17 1f)
            IeData _Optionaldata = new IeData();
            _Optionaldata.Decode(frame, cursor, context, this.Code);
            this.Optionaldata = _Optionaldata;
        }
    }

}
}
#pragma warning restore 1591
