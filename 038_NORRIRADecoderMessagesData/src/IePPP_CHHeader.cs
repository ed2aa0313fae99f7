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
/// Point-to-Point Protocol packet types
/// Table 3.6.4-1 1c)
/// 3GPP2 X.S0057-0 v4.0
/// </summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IePPP_CHHeader
{
    private byte _Code;

    private byte _Identifier;

    private ushort _Length;

    private System.Collections.ObjectModel.ReadOnlyCollection<byte> _OptionalMessage;

    private IeConsumeAllRemainingBits _OptionalTruncated1;

    private IePPP_CHHeader_Other _Optionalother;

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

    public System.Collections.ObjectModel.ReadOnlyCollection<byte> OptionalMessage
    {
        get
        {
            return _OptionalMessage;
        }
        internal set
        {
            _OptionalMessage = value;
        }
    }

    public IeConsumeAllRemainingBits OptionalTruncated1
    {
        get
        {
            return _OptionalTruncated1;
        }
        internal set
        {
            _OptionalTruncated1 = value;
        }
    }

    public IePPP_CHHeader_Other Optionalother
    {
        get
        {
            return _Optionalother;
        }
        internal set
        {
            _Optionalother = value;
        }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Code = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        Identifier = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        Length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        if ((this.Length > 0x7d0))
        {
            context.AddRangeFaultWarning("Length", this.Length, "IE{Name = Length, Value = \"Length\"}.IE/OptionalTruncated1(*OR*)OptionalMessage", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
        }
        if ((this.Code == 0x3))
        {
            if ((cursor.BitsLeft >= (this.Length - 4) * 8))
            {
                if ((this.Length - 4) > 0x7CC)
                {

                    List<byte> tmpOptionalMessage = new List<byte>(0x7CC);

                    for (int i = 0; i < 0x7CC; i++)
                    {
                        if (i >= (this.Length - 4))
                        {
                            break;
                        }
                        tmpOptionalMessage.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    OptionalMessage = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmpOptionalMessage);
                }
                else
                {

                    List<byte> tmpOptionalMessage = new List<byte>(this.Length - 4);

                    for (int i = 0; i < (this.Length - 4); i++)
                    {
                        tmpOptionalMessage.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    OptionalMessage = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tmpOptionalMessage);
                }
            }
            else
            {
                IeConsumeAllRemainingBits _OptionalTruncated1 = new IeConsumeAllRemainingBits();
                _OptionalTruncated1.Decode(frame, cursor, context);
                OptionalTruncated1 = _OptionalTruncated1;
                return;

            }
        }
        else
        {
            IePPP_CHHeader_Other tmpOptionalother = new IePPP_CHHeader_Other();
            tmpOptionalother.Decode(frame, cursor, context, this.Length);
            Optionalother = tmpOptionalother;
        }
    }

}
}
#pragma warning restore 1591
