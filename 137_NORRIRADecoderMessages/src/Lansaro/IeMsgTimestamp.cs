using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Pctel
{
 [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 [Serializable]
  public class IeMsgTimestamp
  {

    private IeAsn1DerLength m_ieLength;

    public IeAsn1DerLength IeLength
    {
      get { return m_ieLength; }
      internal set { m_ieLength = value; }
    }


    private IeAsn1DerInteger m_optionalGpsSeconds;

    public IeAsn1DerInteger OptionalGpsSeconds
    {
      get { return m_optionalGpsSeconds; }
      internal set { m_optionalGpsSeconds = value; }
    }


    private IeAsn1DerInteger m_optionalHrTimestamp;

    public IeAsn1DerInteger OptionalHrTimestamp
    {
      get { return m_optionalHrTimestamp; }
      internal set { m_optionalHrTimestamp = value; }
    }


    private IeAsn1DerInteger m_optionalExtHrTimeStamp;

    public IeAsn1DerInteger OptionalExtHrTimeStamp
    {
      get { return m_optionalExtHrTimeStamp; }
      internal set { m_optionalExtHrTimeStamp = value; }
    }


    private IeI_MsgTimestamp m_optionalReserved;

    public IeI_MsgTimestamp OptionalReserved
    {
      get { return m_optionalReserved; }
      internal set { m_optionalReserved = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      IeAsn1DerLength I_len = new IeAsn1DerLength();
      I_len.Decode(frame, cursor, context);
      this.IeLength = I_len;

      cursor.PushBitLimit((int)this.IeLength.Value * 8);
      try
      {
        bool looping_1 = false;
        while (!looping_1)
        {
          if (this.OptionalGpsSeconds == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
          {
            IeAsn1DerInteger opt_GpsSeconds = new IeAsn1DerInteger();
            opt_GpsSeconds.Decode(frame, cursor, context);
            this.OptionalGpsSeconds = opt_GpsSeconds;
          }
          else if (this.OptionalHrTimestamp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
          {
            IeAsn1DerInteger opt_hrTimestamp = new IeAsn1DerInteger();
            opt_hrTimestamp.Decode(frame, cursor, context);
            this.OptionalHrTimestamp = opt_hrTimestamp;
          }
          else if (this.OptionalExtHrTimeStamp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130))
          {
            IeAsn1DerInteger opt_ext_hrTimestamp = new IeAsn1DerInteger();
            opt_ext_hrTimestamp.Decode(frame, cursor, context);
            this.OptionalExtHrTimeStamp = opt_ext_hrTimestamp;
          }
          else if (this.OptionalReserved == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163))
          {
            IeI_MsgTimestamp opt_reserved = new IeI_MsgTimestamp();
            opt_reserved.Decode(frame, cursor, context);
            this.OptionalReserved = opt_reserved;
          }
          else
          {
            looping_1 = true;
          }
        }
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }
  }
}
