using System;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  [MessageAttribute(MessageIdentity.QualcommUmtsDlVocoderVersion2, new Type[] { })]
  [ParentMessageAttribute(0x7144, typeof(QualcommUmtsLogrecordMessage))]
  [DisplayName("UMTS DL Vocoder Ver2")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class QualcommUmtsDlVocoderVersion2 : QualcommUmtsLogrecordMessage
  {
    private Byte vocoderMode = 0;
    private TagAmr optionalAmr = null;
    private TagAmrWb optionalAmrWb = null;
    private TagEfrFr optionalEfrFr = null;
    private TagHalfRate optionalHalfRate = null;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected static Message IdentifyMessage(HierarchyManager manager, 
                                             Cursor cursor, 
                                             Frame data,
                                             MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUmtsDlVocoderVersion2));
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QualcommUmtsDlVocoderVersion2(identity, data);
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected QualcommUmtsDlVocoderVersion2(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public Byte VocoderMode
    {
      get { return this.vocoderMode; }
      internal set { this.vocoderMode = value; }
    }
    public TagAmr OptionalAmr
    {
      get { return this.optionalAmr; }
      internal set { this.optionalAmr = value; }
    }
    public TagAmrWb OptionalAmrWb
    {
      get { return this.optionalAmrWb; }
      internal set { this.optionalAmrWb = value; }
    }
    public TagEfrFr OptionalEfrFr
    {
      get { return this.optionalEfrFr; }
      internal set { this.optionalEfrFr = value; }
    }
    public TagHalfRate OptionalHalfRate
    {
      get { return this.optionalHalfRate; }
      internal set { this.optionalHalfRate = value; }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "Called externally from the framework")]
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      this.VocoderMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if(this.VocoderMode == 0x03)
      {
        TagAmr amr = new TagAmr();
        amr.Decode(frame, cursor, context);
        this.OptionalAmr = amr;
      }
      else if (this.VocoderMode == 0x0B)
      {
        TagAmrWb amr = new TagAmrWb();
        amr.Decode(frame, cursor, context);
        this.OptionalAmrWb = amr;
      }
      else if(this.VocoderMode == 0x04 || this.VocoderMode == 0x05)
      {
        TagEfrFr efrfr = new TagEfrFr();
        efrfr.Decode(frame, cursor, context);
        this.OptionalEfrFr = efrfr;
      }
      else if (this.VocoderMode == 0x07)
      {
        TagHalfRate halfrate = new TagHalfRate();
        halfrate.Decode(frame, cursor, context);
        this.OptionalHalfRate = halfrate;
      }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagAmr
    {
      private FrameRateAmr frameRate;
      private FrameTypeAmrRx frameType;

      public FrameRateAmr FrameRate
      {
        get { return this.frameRate; }
        internal set { this.frameRate = value; }
      }
      public FrameTypeAmrRx FrameType
      {
        get { return this.frameType; }
        internal set { this.frameType = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        UInt32 frameRate = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        this.FrameRate = (FrameRateAmr)frameRate;
        UInt32 frameType = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        this.FrameType = (FrameTypeAmrRx)frameType;
      }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagAmrWb
    {
      private FrameRateAmrWb frameRate;
      private FrameTypeAmrWbRx frameType;

      public FrameRateAmrWb FrameRate
      {
        get { return this.frameRate; }
        internal set { this.frameRate = value; }
      }
      public FrameTypeAmrWbRx FrameType
      {
        get { return this.frameType; }
        internal set { this.frameType = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        UInt32 frameRate = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        this.FrameRate = (FrameRateAmrWb)frameRate;
        UInt32 frameType = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        this.FrameType = (FrameTypeAmrWbRx)frameType;
      }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagEfrFr
    {
      private Byte taf = 0;
      private Byte bfiEfrFr = 0;

      public Byte TAF
      {
        get { return this.taf; }
        internal set { this.taf = value; }
      }
      public Byte BfiEfrFr
      {
        get { return this.bfiEfrFr; }
        internal set { this.bfiEfrFr = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        cursor.Move(5);
        this.TAF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.BfiEfrFr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        cursor.Move(9);
      }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagHalfRate
    {
      private Byte hrFrameTypeDl = 0;
      private Byte taf = 0;
      private Byte bfiHr = 0;
      private Byte ufi = 0;

      public Byte HRFrameTypeDL
      {
        get { return this.hrFrameTypeDl; }
        internal set { this.hrFrameTypeDl = value; }
      }
      public Byte TAF
      {
        get { return this.taf; }
        internal set { this.taf = value; }
      }
      public Byte BfiHr
      {
        get { return this.bfiHr; }
        internal set { this.bfiHr = value; }
      }
      public Byte UFI
      {
        get { return this.ufi; }
        internal set { this.ufi = value; }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        cursor.Move(3);
        this.HRFrameTypeDL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        this.TAF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.BfiHr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        this.UFI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        cursor.Move(8);
      }
    }
  }
}
