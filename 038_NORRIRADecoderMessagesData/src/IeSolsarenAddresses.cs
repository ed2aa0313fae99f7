using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
  [Serializable]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeSolsarenAddresses
  {
    private byte m_bearerTypeIncluded;
    private byte m_portNumberIncluded;
    private byte m_addressLen;
    private byte? m_optionalBearerType;
    private ushort? m_optionalPortNumber;

    IeAsciiString_8bit m_address;

    public byte BearerTypeIncluded
    {
      get
      {
        return this.m_bearerTypeIncluded;
      }
      internal set
      {
        this.m_bearerTypeIncluded = value;
      }
    }

    public byte PortNumberIncluded
    {
      get
      {
        return this.m_portNumberIncluded;
      }
      internal set
      {
        this.m_portNumberIncluded = value;
      }
    }

    public byte AddressLen
    {
      get
      {
        return this.m_addressLen;
      }
      internal set
      {
        this.m_addressLen = value;
      }
    }

    public byte? OptionalBearerType
    {
      get
      {
        return this.m_optionalBearerType;
      }
      internal set
      {
        if (this.m_optionalBearerType != value)
        {
          this.m_optionalBearerType = value;
        }
      }
    }

    public ushort? OptionalPortNumber
    {
      get
      {
        return this.m_optionalPortNumber;
      }
      internal set
      {
        if (this.m_optionalPortNumber != value)
        {
          this.m_optionalPortNumber = value;
        }
      }
    }

    public IeAsciiString_8bit Address
    {
      get
      {
        return this.m_address;
      }
      internal set
      {
        if (this.m_address != value)
        {
          this.m_address = value;
        }
      }
    }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      BearerTypeIncluded = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
      PortNumberIncluded = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
      AddressLen = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
      if (BearerTypeIncluded == 1)
      {
        OptionalBearerType = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
      }
      if (PortNumberIncluded == 1)
      {
        OptionalPortNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
      }
      IeAsciiString_8bit _Address = new IeAsciiString_8bit();
      _Address.Decode(frame, cursor, context, (ushort)(AddressLen));
      Address = _Address;
    }
  }
}
