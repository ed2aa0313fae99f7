namespace NORRIRA.Decoder.Messages.Qualcomm
{
  using System;
  using NORRIRA.Core;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.Cdma;
  using NORRIRA.Decoder.Messages.Data;
  using NORRIRA.Decoder.Messages.Internal;
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.Sip;

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeQualcommPerSlotChannelInfoData
  {
    public byte DRCCover
    {
      get
      {
        return this.drcCover;
      }

      internal set
      {
        this.drcCover = value;
      }
    }

    public byte DSCValue
    {
      get
      {
        return this.dscValue;
      }

      internal set
      {
        this.dscValue = value;
      }
    }

    public byte MUP_AckNack
    {
      get
      {
        return this.mupAckNack;
      }

      internal set
      {
        this.mupAckNack = value;
      }
    }

    public byte DSCBoost
    {
      get
      {
        return this.dscBoost;
      }

      internal set
      {
        this.dscBoost = value;
      }
    }

    public byte DRCBoost
    {
      get
      {
        return this.drcBoost;
      }

      internal set
      {
        this.drcBoost = value;
      }
    }

    public IeQualcommPerSlotChannelInfoData.TagACK OptionalACK
    {
      get
      {
        return this.optionalAck;
      }

      internal set
      {
        this.optionalAck = value;
      }
    }

    public IeQualcommPerSlotChannelInfoData.TagACK_NOT_ENABLED OptionalACK_NOT_ENABLED
    {
      get
      {
        return this.optionalAckNotEnabled;
      }

      internal set
      {
        this.optionalAckNotEnabled = value;
      }
    }

    public byte AckChannelEnabled
    {
      get
      {
        return this.ackChannelEnabled;
      }

      internal set
      {
        this.ackChannelEnabled = value;
      }
    }

    public byte ForcedAck
    {
      get
      {
        return this.forcedAck;
      }

      internal set
      {
        this.forcedAck = value;
      }
    }

    public byte TransmittedDRC
    {
      get
      {
        return this.transmittedDrc;
      }

      internal set
      {
        this.transmittedDrc = value;
      }
    }

    public byte NextASP
    {
      get
      {
        return this.nextAsp;
      }

      internal set
      {
        this.nextAsp = value;
      }
    }

    public byte DemodASP
    {
      get
      {
        return this.demodAsp;
      }

      internal set
      {
        this.demodAsp = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      uint tiValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
      byte[] tiByte = new byte[2];

      Cursor ti = new ReverseCursor(16, true);
      tiByte[0] = (byte)(tiValue >> 8 & 0xFF);
      tiByte[1] = (byte)(tiValue & 0xFF);

      this.DRCCover = (byte)DataBitConverter.ToUInt32BigEndian(tiByte, ti, 3);
      ti.Move(1);
      this.DSCValue = (byte)DataBitConverter.ToUInt32BigEndian(tiByte, ti, 3);
      this.MUP_AckNack = (byte)DataBitConverter.ToUInt32BigEndian(tiByte, ti, 1);
      ti.Move(2);
      this.DSCBoost = (byte)DataBitConverter.ToUInt32BigEndian(tiByte, ti, 1);
      this.DRCBoost = (byte)DataBitConverter.ToUInt32BigEndian(tiByte, ti, 1);

      Cursor ackFlag = new ReverseCursor(16, true);
      ackFlag.Move(13);
      this.AckChannelEnabled = (byte)DataBitConverter.ToUInt32BigEndian(tiByte, ackFlag, 1);

      if (this.AckChannelEnabled == 1)
      {
        IeQualcommPerSlotChannelInfoData.TagACK tTagACK = new IeQualcommPerSlotChannelInfoData.TagACK();
        tTagACK.Decode(new DataFrame(tiByte, tiByte.Length), ti, context);
        this.OptionalACK = tTagACK;
      }
      else
      {
        IeQualcommPerSlotChannelInfoData.TagACK_NOT_ENABLED tTagACK_NOT_ENABLED = new IeQualcommPerSlotChannelInfoData.TagACK_NOT_ENABLED();
        tTagACK_NOT_ENABLED.Decode(new DataFrame(tiByte, tiByte.Length), ti, context);
        this.OptionalACK_NOT_ENABLED = tTagACK_NOT_ENABLED;
      }

      this.AckChannelEnabled = (byte)DataBitConverter.ToUInt32BigEndian(tiByte, ti, 1);
      this.ForcedAck = (byte)DataBitConverter.ToUInt32BigEndian(tiByte, ti, 1);
      ti.Move(1);
      this.TransmittedDRC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

      uint aspValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
      byte[] ms = new byte[1];

      Cursor ms0 = new ReverseCursor(8, true);
      ms[0] = (byte)(aspValue & 0xFF);

      this.NextASP = (byte)DataBitConverter.ToUInt32BigEndian(ms, ms0, 3);
      ms0.Move(1);
      this.DemodASP = (byte)DataBitConverter.ToUInt32BigEndian(ms, ms0, 3);
      ms0.Move(1);
    }
    private byte drcCover;
    private byte dscValue;
    private byte mupAckNack;
    private byte dscBoost;
    private byte drcBoost;
    private IeQualcommPerSlotChannelInfoData.TagACK optionalAck;
    private IeQualcommPerSlotChannelInfoData.TagACK_NOT_ENABLED optionalAckNotEnabled;
    private byte ackChannelEnabled;
    private byte forcedAck;
    private byte transmittedDrc;
    private byte nextAsp;
    private byte demodAsp;
    public IeQualcommPerSlotChannelInfoData()
    {
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TagACK
    {
      public byte AckNack
      {
        get
        {
          return this.ackNack;
        }

        internal set
        {
          this.ackNack = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        this.AckNack = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      }
      private byte ackNack;
      public TagACK()
      {
      }
    }

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class TagACK_NOT_ENABLED
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        cursor.Move(1);
      }
    }
  }

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeQ_LtuTableIdRecord_10C5
  {
    public byte FSCH0_LTU_TAB_ID
    {
      get
      {
        return this.fsch0LtuTabId;
      }

      internal set
      {
        this.fsch0LtuTabId = value;
      }
    }

    public byte RSCH0_LTU_TAB_ID
    {
      get
      {
        return this.rsch0LtuTabId;
      }

      internal set
      {
        this.rsch0LtuTabId = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.FSCH0_LTU_TAB_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.RSCH0_LTU_TAB_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
    private byte fsch0LtuTabId;
    private byte rsch0LtuTabId;
    public IeQ_LtuTableIdRecord_10C5()
    {
    }
  }

  [Serializable]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public class IeSV_MEAS_VAR_TYPE
  {
    public byte SV_PRN_NUM
    {
      get
      {
        return this.svPrnNum;
      }

      internal set
      {
        this.svPrnNum = value;
      }
    }

    public uint MEAS_CP
    {
      get
      {
        return this.measCp;
      }

      internal set
      {
        this.measCp = value;
      }
    }

    public ushort MEAS_DOPP
    {
      get
      {
        return this.measDopp;
      }

      internal set
      {
        this.measDopp = value;
      }
    }

    public byte DOPP1
    {
      get
      {
        return this.dopp1;
      }

      internal set
      {
        this.dopp1 = value;
      }
    }

    public uint C_N0
    {
      get
      {
        return this.carrierToNoise;
      }

      internal set
      {
        this.carrierToNoise = value;
      }
    }

    public byte SRCH_MODE
    {
      get
      {
        return this.srchMode;
      }

      internal set
      {
        this.srchMode = value;
      }
    }

    public byte VISIT_ID
    {
      get
      {
        return this.visitId;
      }

      internal set
      {
        this.visitId = value;
      }
    }

    public ushort DELTA_T_FOR_PROP
    {
      get
      {
        return this.deltaTForProp;
      }

      internal set
      {
        this.deltaTForProp = value;
      }
    }

    public ushort CP_PROPAGATION
    {
      get
      {
        return this.cpPropagation;
      }

      internal set
      {
        this.cpPropagation = value;
      }
    }

    public ushort DOPP_PROPAGATION
    {
      get
      {
        return this.doppPropagation;
      }

      internal set
      {
        this.doppPropagation = value;
      }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      this.SV_PRN_NUM = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.MEAS_CP = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.MEAS_DOPP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.DOPP1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.C_N0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
      this.SRCH_MODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.VISIT_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      this.DELTA_T_FOR_PROP = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.CP_PROPAGATION = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
      this.DOPP_PROPAGATION = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    }
    private byte svPrnNum;
    private uint measCp;
    private ushort measDopp;
    private byte dopp1;
    private uint carrierToNoise;
    private byte srchMode;
    private byte visitId;
    private ushort deltaTForProp;
    private ushort cpPropagation;
    private ushort doppPropagation;
    public IeSV_MEAS_VAR_TYPE()
    {
    }
  }
}
