using System;
using System.Diagnostics.Contracts;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
  ///<summary></summary>
  [Serializable]
  [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
  public class IeTvpPDNAddress
  {
    private byte mLength;
    ///<summary></summary>
    public byte Length
    {
      get
      {
        return mLength;
      }
      internal set
      {
        mLength = value;
      }
    }

    private byte mPDNConnectionId;
    ///<summary></summary>
    public byte PDNConnectionId
    {
      get
      {
        return mPDNConnectionId;
      }
      internal set
      {
        mPDNConnectionId = value;
      }
    }

    private TagTYPE mOptionalTYPE;
    ///<summary></summary>
    public TagTYPE OptionalTYPE
    {
      get
      {
        return mOptionalTYPE;
      }
      internal set
      {
        mOptionalTYPE = value;
      }
    }

    ///<summary>Decode from binary format</summary>
    ///<param name="frame">The frame being decoded</param>
    ///<param name="cursor">The current position</param>
    ///<param name="context">The current decoder context</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //Length
      this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      //PDNConnectionId
      this.PDNConnectionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      cursor.PushBitLimit((this.Length - 1 ) * 8);
      try
      {
        //OptionalTYPE
        if (this.Length > 1)
        {
          TagTYPE mOptionalTYPE_inst = new TagTYPE();
          mOptionalTYPE_inst.Decode(frame, cursor, context, (byte)(this.Length - 1));
          this.OptionalTYPE = mOptionalTYPE_inst;
        }
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }

    public IeTvpPDNAddress()
    {
    }

    ///<summary></summary>
    [Serializable]
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public class TagTYPE
    {
      private byte mPDNTypeValue;
      ///<summary></summary>
      public byte PDNTypeValue
      {
        get
      {
        return mPDNTypeValue;
      }
        internal set
        {
          mPDNTypeValue = value;
        }
      }

      private TagVALUE mOptionalVALUE;
      ///<summary></summary>
      public TagVALUE OptionalVALUE
      {
        get
      {
        return mOptionalVALUE;
      }
        internal set
        {
          mOptionalVALUE = value;
        }
      }

      ///<summary>Decode from binary format</summary>
      ///<param name="frame">The frame being decoded</param>
      ///<param name="cursor">The current position</param>
      ///<param name="context">The current decoder context</param>
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
      {
        //PDNTypeValue
        this.PDNTypeValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if (1 < Length)
        {
          //Only if len>1
          TagVALUE mOptionalVALUE_inst = new TagVALUE();
          mOptionalVALUE_inst.Decode(frame, cursor, context, this.PDNTypeValue);
          this.OptionalVALUE = mOptionalVALUE_inst;
        }
      }

      ///<summary></summary>
      [Serializable]
      [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
      public class TagVALUE
      {
        private TagIPV4 mOptionalIPV4;
        ///<summary></summary>
        public TagIPV4 OptionalIPV4
        {
          get
      {
        return mOptionalIPV4;
      }
          internal set
          {
            mOptionalIPV4 = value;
          }
        }

        private TagIPV6 mOptionalIPV6;
        ///<summary></summary>
        public TagIPV6 OptionalIPV6
        {
          get
      {
        return mOptionalIPV6;
      }
          internal set
          {
            mOptionalIPV6 = value;
          }
        }

        private TagIPV6_V4 mOptionalIPV6_V4;
        ///<summary></summary>
        public TagIPV6_V4 OptionalIPV6_V4
        {
          get
      {
        return mOptionalIPV6_V4;
      }
          internal set
          {
            mOptionalIPV6_V4 = value;
          }
        }

        ///<summary>Decode from binary format</summary>
        ///<param name="frame">The frame being decoded</param>
        ///<param name="cursor">The current position</param>
        ///<param name="context">The current decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte PDNTypeValue)
        {

          switch(PDNTypeValue)
          {
            case 2:
            {
              #region OptionalIPV6
              TagIPV6 mOptionalIPV6_inst = new TagIPV6();
              mOptionalIPV6_inst.Decode(frame, cursor, context);
              this.OptionalIPV6 = mOptionalIPV6_inst;
              #endregion OptionalIPV6
            }break;
            case 3:
            {
              #region OptionalIPV6_V4
              TagIPV6_V4 mOptionalIPV6_V4_inst = new TagIPV6_V4();
              mOptionalIPV6_V4_inst.Decode(frame, cursor, context);
              this.OptionalIPV6_V4 = mOptionalIPV6_V4_inst;
              #endregion OptionalIPV6_V4
            }break;
            case 1:
            {
              #region OptionalIPV4
              TagIPV4 mOptionalIPV4_inst = new TagIPV4();
              mOptionalIPV4_inst.Decode(frame, cursor, context);
              this.OptionalIPV4 = mOptionalIPV4_inst;
              #endregion OptionalIPV4
            }break;
          }
        }

        ///<summary></summary>
        [Serializable]
        [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
        public class TagIPV4
        {
          private IeIPV4Address mipv4Address;
          ///<summary></summary>
          public IeIPV4Address ipv4Address
          {
            get
      {
        return mipv4Address;
      }
            internal set
            {
              mipv4Address = value;
            }
          }

          ///<summary>Decode from binary format</summary>
          ///<param name="frame">The frame being decoded</param>
          ///<param name="cursor">The current position</param>
          ///<param name="context">The current decoder context</param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
            //ipv4Address
            {
              IeIPV4Address ipv4Address_inst = new IeIPV4Address();
              ipv4Address_inst.Decode(frame, cursor, context);
              this.ipv4Address = ipv4Address_inst;
            }
          }
        }
        ///<summary></summary>
        [Serializable]
        [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
        public class TagIPV6
        {
          private IeIPV6adr mipv6Address;
          ///<summary></summary>
          public IeIPV6adr ipv6Address
          {
            get
      {
        return mipv6Address;
      }
            internal set
            {
              mipv6Address = value;
            }
          }

          ///<summary>Decode from binary format</summary>
          ///<param name="frame">The frame being decoded</param>
          ///<param name="cursor">The current position</param>
          ///<param name="context">The current decoder context</param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
            //ipv6Address
            {
              IeIPV6adr ipv6Address_inst = new IeIPV6adr();
              ipv6Address_inst.Decode(frame, cursor, context);
              this.ipv6Address = ipv6Address_inst;
            }
          }
        }
        ///<summary></summary>
        [Serializable]
        [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
        public class TagIPV6_V4
        {
          private IeIPV6adr mipv6Address;
          ///<summary></summary>
          public IeIPV6adr ipv6Address
          {
            get
      {
        return mipv6Address;
      }
            internal set
            {
              mipv6Address = value;
            }
          }

          private IeIPV4Address mipv4Address;
          ///<summary></summary>
          public IeIPV4Address ipv4Address
          {
            get
      {
        return mipv4Address;
      }
            internal set
            {
              mipv4Address = value;
            }
          }

          ///<summary>Decode from binary format</summary>
          ///<param name="frame">The frame being decoded</param>
          ///<param name="cursor">The current position</param>
          ///<param name="context">The current decoder context</param>
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
            //ipv6Address
            {
              IeIPV6adr ipv6Address_inst = new IeIPV6adr();
              ipv6Address_inst.Decode(frame, cursor, context);
              this.ipv6Address = ipv6Address_inst;
            }
            //ipv4Address
            {
              IeIPV4Address ipv4Address_inst = new IeIPV4Address();
              ipv4Address_inst.Decode(frame, cursor, context);
              this.ipv4Address = ipv4Address_inst;
            }
          }
        }
      }
    }
  }
  ///<summary></summary>
  [Serializable]
  [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
  public class IeTvpAPN_AMBR
  {
    private byte mLength;
    ///<summary></summary>
    public byte Length
    {
      get
      {
        return mLength;
      }
      internal set
      {
        mLength = value;
      }
    }

    private byte mPDNConnectionId;
    ///<summary></summary>
    public byte PDNConnectionId
    {
      get
      {
        return mPDNConnectionId;
      }
      internal set
      {
        mPDNConnectionId = value;
      }
    }

    private IeAPN_AMBR mOptionalApnAmbr;
    ///<summary></summary>
    //if len>1
    public IeAPN_AMBR OptionalApnAmbr
    {
      get
      {
        return mOptionalApnAmbr;
      }
      internal set
      {
        mOptionalApnAmbr = value;
      }
    }

    ///<summary>Decode from binary format</summary>
    ///<param name="frame">The frame being decoded</param>
    ///<param name="cursor">The current position</param>
    ///<param name="context">The current decoder context</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //Length
      this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      //PDNConnectionId
      this.PDNConnectionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      //OptionalApnAmbr
      if (1 < this.Length)
      {
        //if len>1
        IeAPN_AMBR mOptionalApnAmbr_inst = new IeAPN_AMBR();
        mOptionalApnAmbr_inst.Decode(frame, cursor, context, this.Length- 1);
        this.OptionalApnAmbr = mOptionalApnAmbr_inst;
      }
    }
  }
  ///<summary></summary>
  [Serializable]
  [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
  public class IeLteUlUmRb
  {
    private IeTvpLength1_3 mIeiLength;
    ///<summary>LTE IE Id with Length</summary>
    public IeTvpLength1_3 IeiLength
    {
      get
      {
        return mIeiLength;
      }
      internal set
      {
        mIeiLength = value;
      }
    }

    private byte mRbId;
    ///<summary></summary>
    public byte RbId
    {
      get
      {
        return mRbId;
      }
      internal set
      {
        mRbId = value;
      }
    }

    private byte mActive;
    ///<summary></summary>
    public byte Active
    {
      get
      {
        return mActive;
      }
      internal set
      {
        mActive = value;
      }
    }

    private LteRbType mMode;
    ///<summary></summary>
    public LteRbType Mode
    {
      get
      {
        return mMode;
      }
      internal set
      {
        mMode = value;
      }
    }

    private byte msn_FieldLenght;
    ///<summary></summary>
    public byte sn_FieldLenght
    {
      get
      {
        return msn_FieldLenght;
      }
      internal set
      {
        msn_FieldLenght = value;
      }
    }

    ///<summary>Decode from binary format</summary>
    ///<param name="frame">The frame being decoded</param>
    ///<param name="cursor">The current position</param>
    ///<param name="context">The current decoder context</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //IeiLength
      {
        IeTvpLength1_3 IeiLength_inst = new IeTvpLength1_3();
        IeiLength_inst.Decode(frame, cursor, context);
        this.IeiLength = IeiLength_inst;
      }
      cursor.PushBitLimit((IeiLength.Length * 8));
      try
      {
        //RbId
        RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.RbId = RbId;
        if ((this.RbId > 15)) context.AddRangeFaultWarning("TS 36.331/ 36.321", this.RbId, "Range 0-15", cursor.BitPosition - 8, cursor.BitPosition - 1);
        //Active
        Active = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.Active = Active;
        //Mode
        {
          var helper = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,8);
          this.Mode = (LteRbType)helper;
        }
        //sn_FieldLenght
        sn_FieldLenght = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        this.sn_FieldLenght = sn_FieldLenght;
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }
  }
  ///<summary></summary>
  [Serializable]
  [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
  public class IeLtePdcpUlRBInfo
  {
    private IeTvpLength1_3 mIeiLength;
    ///<summary>LTE IE Id with Length</summary>
    public IeTvpLength1_3 IeiLength
    {
      get
      {
        return mIeiLength;
      }
      internal set
      {
        mIeiLength = value;
      }
    }

    private byte mSpare;
    ///<summary></summary>
    public byte Spare
    {
      get
      {
        return mSpare;
      }
      internal set
      {
        mSpare = value;
      }
    }

    private LtePdcpRbId mrbId;
    ///<summary></summary>
    public LtePdcpRbId rbId
    {
      get
      {
        return mrbId;
      }
      internal set
      {
        mrbId = value;
      }
    }

    private LtePdcpRBInfoState mstate;
    ///<summary></summary>
    public LtePdcpRBInfoState state
    {
      get
      {
        return mstate;
      }
      internal set
      {
        mstate = value;
      }
    }

    private LtePdcpSNSize msize;
    ///<summary></summary>
    public LtePdcpSNSize size
    {
      get
      {
        return msize;
      }
      internal set
      {
        msize = value;
      }
    }

    private LtePdcpSecurityState msecState;
    ///<summary></summary>
    public LtePdcpSecurityState secState
    {
      get
      {
        return msecState;
      }
      internal set
      {
        msecState = value;
      }
    }

    ///<summary>Decode from binary format</summary>
    ///<param name="frame">The frame being decoded</param>
    ///<param name="cursor">The current position</param>
    ///<param name="context">The current decoder context</param>
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      //IeiLength
      {
        IeTvpLength1_3 IeiLength_inst = new IeTvpLength1_3();
        IeiLength_inst.Decode(frame, cursor, context);
        this.IeiLength = IeiLength_inst;
      }
      cursor.PushBitLimit((IeiLength.Length * 8));
      try
      {
        //Spare
        {
          var helper = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          this.Spare = (byte)helper;
        }
        //rbId
        {
          var helper = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,7);
          this.rbId = (LtePdcpRbId)helper;
        }
        //state
        {
          var helper = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,8);
          this.state = (LtePdcpRBInfoState)helper;
        }
        //size
        {
          var helper = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,8);
          this.size = (LtePdcpSNSize)helper;
        }
        //secState
        {
          var helper = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,8);
          this.secState = (LtePdcpSecurityState)helper;
        }
      }
      finally
      {
        cursor.PopBitLimit();
      }
    }
  }
}
