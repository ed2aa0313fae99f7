using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.Serializable]
  public class IeCdmaLayer2Address_IMSI
  {
    private byte m_iMSI_CLASS;
    private IeCdmaLayer2Address_IMSI_CLASS_0 m_optionalclass0;
    private IeCdmaLayer2Address_IMSI_CLASS_1 m_optionalclass1;

    public byte IMSI_CLASS
    {
      get
      {
        return this.m_iMSI_CLASS;
      }
      internal set
      {
        this.m_iMSI_CLASS = value;
      }
    }

    public IeCdmaLayer2Address_IMSI_CLASS_0 Optionalclass0
    {
      get
      {
        return this.m_optionalclass0;
      }
      internal set
      {
        this.m_optionalclass0 = value;
      }
    }

    public IeCdmaLayer2Address_IMSI_CLASS_1 Optionalclass1
    {
      get
      {
        return this.m_optionalclass1;
      }
      internal set
      {
        this.m_optionalclass1 = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.IMSI_CLASS = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch ((int) this.IMSI_CLASS)
      {
        case 0:
          IeCdmaLayer2Address_IMSI_CLASS_0 layer2AddressImsiClass0=new IeCdmaLayer2Address_IMSI_CLASS_0();
          layer2AddressImsiClass0.Decode(frame,cursor,context);
          this.Optionalclass0=layer2AddressImsiClass0;
          break;
        default:
          IeCdmaLayer2Address_IMSI_CLASS_1 cdmaLayer2AddressImsiClass1=new IeCdmaLayer2Address_IMSI_CLASS_1();
          cdmaLayer2AddressImsiClass1.Decode(frame,cursor,context);
          this.Optionalclass1=cdmaLayer2AddressImsiClass1;
          break;
      }
    }
  }
}
