using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// RRC Connection Release (DL-DCCH)
  /// </summary>
  [Serializable]
  [DisplayName("RRC Connection Release (DL-DCCH)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  [ParentMessage(0xF, typeof(WcdmaRrcDcchDownlinkMessage))]
  [Message((MessageIdentity) 0x110F)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class RrcConnectionRelease : WcdmaRrcDcchDownlinkMessage
  {
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) => DecodedMessage.InternalCreateMessage(manager, data, typeof (RrcConnectionRelease));

    protected static Message CreateMessage(MessageIdentity identity, Frame data) => new RrcConnectionRelease(identity, data);

    protected RrcConnectionRelease(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public byte _choice_2 { get; internal set; }

    public RrcConnectionRelease.Tagr3 Optionalr3 { get; internal set; }

    public RrcConnectionRelease.Taglater_than_r3 Optionallater_than_r3 { get; internal set; }

    /// <summary>Decodes a DataBlock into a WCDMA RRC message.</summary>
    /// <param name="frame">The DataFrame that is being decoded.</param>
    /// <param name="cursor">The cursor that specifies the start of the message inside the DataFrame</param>
    /// <param name="context">The DecoderContext that contains additional information that is required for decoding</param>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1U);
      switch (this._choice_2)
      {
        case 0:
          RrcConnectionRelease.Tagr3 tagr3 = new RrcConnectionRelease.Tagr3();
          tagr3.Decode(frame, cursor, context);
          this.Optionalr3 = tagr3;
          break;
        case 1:
          RrcConnectionRelease.Taglater_than_r3 taglaterThanR3 = new RrcConnectionRelease.Taglater_than_r3();
          taglaterThanR3.Decode(frame, cursor, context);
          this.Optionallater_than_r3 = taglaterThanR3;
          break;
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagr3
    {
      /// <summary>Gets or sets the 'BitmapOfOptionalFlags-r3' IE.</summary>
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr3 { get; internal set; }

      public IeRRCConnectionRelease_r3_IEs rrcConnectionRelease_r3 { get; internal set; }

      public RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
        asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
        this.BitmapOfOptionalFlagsr3 = asn1OptionalBitmap;
        IeRRCConnectionRelease_r3_IEs connectionReleaseRIeS = new IeRRCConnectionRelease_r3_IEs();
        connectionReleaseRIeS.Decode(frame, cursor, context);
        this.rrcConnectionRelease_r3 = connectionReleaseRIeS;
        if (!this.BitmapOfOptionalFlagsr3.BitFlagIsValidAndEnabled(0))
          return;
        RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions nonCriticalExtensions = new RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions();
        nonCriticalExtensions.Decode(frame, cursor, context);
        this.OptionallaterNonCriticalExtensions = nonCriticalExtensions;
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TaglaterNonCriticalExtensions
      {
        /// <summary>Gets or sets the 'BitmapOfOptionalFlags-laterNonCriticalExtensions' IE.</summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions { get; internal set; }

        public IeAsn1PerDynamicBitString OptionalrrcConnectionRelease_r3_add_ext { get; internal set; }

        public RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions Optionalv690NonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
          asn1OptionalBitmap.Decode(frame, cursor, context, 2U);
          this.BitmapOfOptionalFlagslaterNonCriticalExtensions = asn1OptionalBitmap;
          if (this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
            IeAsn1PerDynamicBitString asn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
            asn1PerDynamicBitString.Decode(frame, cursor, context);
            this.OptionalrrcConnectionRelease_r3_add_ext = asn1PerDynamicBitString;
          }
          if (!this.BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
            return;
          RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions nonCriticalExtensions = new RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions();
          nonCriticalExtensions.Decode(frame, cursor, context);
          this.Optionalv690NonCriticalExtensions = nonCriticalExtensions;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv690NonCriticalExtensions
        {
          /// <summary>Gets or sets the 'BitmapOfOptionalFlags-v690NonCriticalExtensions' IE.</summary>
          public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

          public IeRRCConnectionRelease_v690ext_IEs rrcConnectionRelease_v690ext { get; internal set; }

          public RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
            IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
            asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
            this.BitmapOfOptionalFlagsv690NonCriticalExtensions = asn1OptionalBitmap;
            IeRRCConnectionRelease_v690ext_IEs releaseV690extIeS = new IeRRCConnectionRelease_v690ext_IEs();
            releaseV690extIeS.Decode(frame, cursor, context);
            this.rrcConnectionRelease_v690ext = releaseV690extIeS;
            if (!this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
              return;
            RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions nonCriticalExtensions = new RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions();
            nonCriticalExtensions.Decode(frame, cursor, context);
            this.Optionalv770NonCriticalExtensions = nonCriticalExtensions;
          }

          [Serializable]
          [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class Tagv770NonCriticalExtensions
          {
            /// <summary>Gets or sets the 'BitmapOfOptionalFlags-v770NonCriticalExtensions' IE.</summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

            public IeRRCConnectionRelease_v770ext_IEs rrcConnectionRelease_v770ext { get; internal set; }

            public RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
              asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
              this.BitmapOfOptionalFlagsv770NonCriticalExtensions = asn1OptionalBitmap;
              IeRRCConnectionRelease_v770ext_IEs releaseV770extIeS = new IeRRCConnectionRelease_v770ext_IEs();
              releaseV770extIeS.Decode(frame, cursor, context);
              this.rrcConnectionRelease_v770ext = releaseV770extIeS;
              if (!this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                return;
              RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions nonCriticalExtensions = new RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions();
              nonCriticalExtensions.Decode(frame, cursor, context);
              this.Optionalv860NonCriticalExtensions = nonCriticalExtensions;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv860NonCriticalExtensions
            {
              /// <summary>Gets or sets the 'BitmapOfOptionalFlags-v860NonCriticalExtensions' IE.</summary>
              public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }

              public IeRRCConnectionRelease_v860ext_IEs rrcConnectionRelease_v860ext { get; internal set; }

              public RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }

              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
              {
                IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
                asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
                this.BitmapOfOptionalFlagsv860NonCriticalExtensions = asn1OptionalBitmap;
                IeRRCConnectionRelease_v860ext_IEs releaseV860extIeS = new IeRRCConnectionRelease_v860ext_IEs();
                releaseV860extIeS.Decode(frame, cursor, context);
                this.rrcConnectionRelease_v860ext = releaseV860extIeS;
                if (!this.BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                  return;
                RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions nonCriticalExtensions = new RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions();
                nonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalva40NonCriticalExtensions = nonCriticalExtensions;
              }

              [Serializable]
              [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class Tagva40NonCriticalExtensions
              {
                /// <summary>Gets or sets the 'BitmapOfOptionalFlags-va40NonCriticalExtensions' IE.</summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }

                public IeRRCConnectionRelease_va40ext_IEs rrcConnectionRelease_va40ext { get; internal set; }

                public RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                  IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
                  asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
                  this.BitmapOfOptionalFlagsva40NonCriticalExtensions = asn1OptionalBitmap;
                  IeRRCConnectionRelease_va40ext_IEs releaseVA40extIeS = new IeRRCConnectionRelease_va40ext_IEs();
                  releaseVA40extIeS.Decode(frame, cursor, context);
                  this.rrcConnectionRelease_va40ext = releaseVA40extIeS;
                  if (!this.BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    return;
                  RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions.TagnonCriticalExtensions nonCriticalExtensions = new RrcConnectionRelease.Tagr3.TaglaterNonCriticalExtensions.Tagv690NonCriticalExtensions.Tagv770NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions.TagnonCriticalExtensions();
                  nonCriticalExtensions.Decode(frame, cursor, context);
                  this.OptionalnonCriticalExtensions = nonCriticalExtensions;
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagnonCriticalExtensions
                {
                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {
                  }
                }
              }
            }
          }
        }
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Taglater_than_r3
    {
      public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get; internal set; }

      public byte _choice_4 { get; internal set; }

      public RrcConnectionRelease.Taglater_than_r3.Tagr4 Optionalr4 { get; internal set; }

      public RrcConnectionRelease.Taglater_than_r3.TagcriticalExtensions OptionalcriticalExtensions { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        IeRRC_TransactionIdentifier transactionIdentifier = new IeRRC_TransactionIdentifier();
        transactionIdentifier.Decode(frame, cursor, context);
        this.rrc_TransactionIdentifier = transactionIdentifier;
        this._choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1U);
        switch (this._choice_4)
        {
          case 0:
            RrcConnectionRelease.Taglater_than_r3.Tagr4 tagr4 = new RrcConnectionRelease.Taglater_than_r3.Tagr4();
            tagr4.Decode(frame, cursor, context);
            this.Optionalr4 = tagr4;
            break;
          case 1:
            RrcConnectionRelease.Taglater_than_r3.TagcriticalExtensions criticalExtensions = new RrcConnectionRelease.Taglater_than_r3.TagcriticalExtensions();
            criticalExtensions.Decode(frame, cursor, context);
            this.OptionalcriticalExtensions = criticalExtensions;
            break;
        }
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class Tagr4
      {
        /// <summary>Gets or sets the 'BitmapOfOptionalFlags-r4' IE.</summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsr4 { get; internal set; }

        public IeRRCConnectionRelease_r4_IEs rrcConnectionRelease_r4 { get; internal set; }

        public RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions Optionalv4d0NonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
          asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
          this.BitmapOfOptionalFlagsr4 = asn1OptionalBitmap;
          IeRRCConnectionRelease_r4_IEs connectionReleaseR4IeS = new IeRRCConnectionRelease_r4_IEs();
          connectionReleaseR4IeS.Decode(frame, cursor, context);
          this.rrcConnectionRelease_r4 = connectionReleaseR4IeS;
          if (!this.BitmapOfOptionalFlagsr4.BitFlagIsValidAndEnabled(0))
            return;
          RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions nonCriticalExtensions = new RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions();
          nonCriticalExtensions.Decode(frame, cursor, context);
          this.Optionalv4d0NonCriticalExtensions = nonCriticalExtensions;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv4d0NonCriticalExtensions
        {
          /// <summary>Gets or sets the 'BitmapOfOptionalFlags-v4d0NonCriticalExtensions' IE.</summary>
          public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4d0NonCriticalExtensions { get; internal set; }

          public IeAsn1PerDynamicBitString OptionalrrcConnectionRelease_r4_add_ext { get; internal set; }

          public RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1 Optionalv690NonCriticalExtensions_1 { get; internal set; }

          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
            IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
            asn1OptionalBitmap.Decode(frame, cursor, context, 2U);
            this.BitmapOfOptionalFlagsv4d0NonCriticalExtensions = asn1OptionalBitmap;
            if (this.BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
            {
              IeAsn1PerDynamicBitString asn1PerDynamicBitString = new IeAsn1PerDynamicBitString();
              asn1PerDynamicBitString.Decode(frame, cursor, context);
              this.OptionalrrcConnectionRelease_r4_add_ext = asn1PerDynamicBitString;
            }
            if (!this.BitmapOfOptionalFlagsv4d0NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
              return;
            RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1 nonCriticalExtensions1 = new RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1();
            nonCriticalExtensions1.Decode(frame, cursor, context);
            this.Optionalv690NonCriticalExtensions_1 = nonCriticalExtensions1;
          }

          [Serializable]
          [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
          public class Tagv690NonCriticalExtensions_1
          {
            /// <summary>Gets or sets the 'BitmapOfOptionalFlags-v690NonCriticalExtensions' IE.</summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv690NonCriticalExtensions { get; internal set; }

            public IeRRCConnectionRelease_v690ext_IEs rrcConnectionRelease_v690ext { get; internal set; }

            public RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1 Optionalv770NonCriticalExtensions_1 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
              asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
              this.BitmapOfOptionalFlagsv690NonCriticalExtensions = asn1OptionalBitmap;
              IeRRCConnectionRelease_v690ext_IEs releaseV690extIeS = new IeRRCConnectionRelease_v690ext_IEs();
              releaseV690extIeS.Decode(frame, cursor, context);
              this.rrcConnectionRelease_v690ext = releaseV690extIeS;
              if (!this.BitmapOfOptionalFlagsv690NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                return;
              RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1 nonCriticalExtensions1 = new RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1();
              nonCriticalExtensions1.Decode(frame, cursor, context);
              this.Optionalv770NonCriticalExtensions_1 = nonCriticalExtensions1;
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv770NonCriticalExtensions_1
            {
              /// <summary>Gets or sets the 'BitmapOfOptionalFlags-v770NonCriticalExtensions' IE.</summary>
              public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }

              public IeRRCConnectionRelease_v770ext_IEs rrcConnectionRelease_v770ext { get; internal set; }

              public RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1 Optionalv860NonCriticalExtensions_1 { get; internal set; }

              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
              {
                IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
                asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
                this.BitmapOfOptionalFlagsv770NonCriticalExtensions = asn1OptionalBitmap;
                IeRRCConnectionRelease_v770ext_IEs releaseV770extIeS = new IeRRCConnectionRelease_v770ext_IEs();
                releaseV770extIeS.Decode(frame, cursor, context);
                this.rrcConnectionRelease_v770ext = releaseV770extIeS;
                if (!this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                  return;
                RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1 nonCriticalExtensions1 = new RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1();
                nonCriticalExtensions1.Decode(frame, cursor, context);
                this.Optionalv860NonCriticalExtensions_1 = nonCriticalExtensions1;
              }

              [Serializable]
              [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
              public class Tagv860NonCriticalExtensions_1
              {
                /// <summary>Gets or sets the 'BitmapOfOptionalFlags-v860NonCriticalExtensions' IE.</summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }

                public IeRRCConnectionRelease_v860ext_IEs rrcConnectionRelease_v860ext { get; internal set; }

                public RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1 Optionalva40NonCriticalExtensions_1 { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                  IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
                  asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
                  this.BitmapOfOptionalFlagsv860NonCriticalExtensions = asn1OptionalBitmap;
                  IeRRCConnectionRelease_v860ext_IEs releaseV860extIeS = new IeRRCConnectionRelease_v860ext_IEs();
                  releaseV860extIeS.Decode(frame, cursor, context);
                  this.rrcConnectionRelease_v860ext = releaseV860extIeS;
                  if (!this.BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    return;
                  RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1 nonCriticalExtensions1 = new RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1();
                  nonCriticalExtensions1.Decode(frame, cursor, context);
                  this.Optionalva40NonCriticalExtensions_1 = nonCriticalExtensions1;
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagva40NonCriticalExtensions_1
                {
                  /// <summary>Gets or sets the 'BitmapOfOptionalFlags-va40NonCriticalExtensions' IE.</summary>
                  public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }

                  public IeRRCConnectionRelease_va40ext_IEs rrcConnectionRelease_va40ext { get; internal set; }

                  public RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1.Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }

                  public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                  {
                    IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
                    asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
                    this.BitmapOfOptionalFlagsva40NonCriticalExtensions = asn1OptionalBitmap;
                    IeRRCConnectionRelease_va40ext_IEs releaseVA40extIeS = new IeRRCConnectionRelease_va40ext_IEs();
                    releaseVA40extIeS.Decode(frame, cursor, context);
                    this.rrcConnectionRelease_va40ext = releaseVA40extIeS;
                    if (!this.BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                      return;
                    RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1.Tagvb50NonCriticalExtensions nonCriticalExtensions = new RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1.Tagvb50NonCriticalExtensions();
                    nonCriticalExtensions.Decode(frame, cursor, context);
                    this.Optionalvb50NonCriticalExtensions = nonCriticalExtensions;
                  }

                  [Serializable]
                  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                  public class Tagvb50NonCriticalExtensions
                  {
                    /// <summary>Gets or sets the 'BitmapOfOptionalFlags-vb50NonCriticalExtensions' IE.</summary>
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }

                    public IeRRCConnectionRelease_vb50ext_IEs rrcConnectionRelease_vb50ext { get; internal set; }

                    public RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1.Tagvb50NonCriticalExtensions.TagnonCriticalExtensions_1 OptionalnonCriticalExtensions_1 { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                      IeAsn1OptionalBitmap asn1OptionalBitmap = new IeAsn1OptionalBitmap();
                      asn1OptionalBitmap.Decode(frame, cursor, context, 1U);
                      this.BitmapOfOptionalFlagsvb50NonCriticalExtensions = asn1OptionalBitmap;
                      IeRRCConnectionRelease_vb50ext_IEs releaseVb50extIeS = new IeRRCConnectionRelease_vb50ext_IEs();
                      releaseVb50extIeS.Decode(frame, cursor, context);
                      this.rrcConnectionRelease_vb50ext = releaseVb50extIeS;
                      if (!this.BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        return;
                      RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1.Tagvb50NonCriticalExtensions.TagnonCriticalExtensions_1 nonCriticalExtensions1 = new RrcConnectionRelease.Taglater_than_r3.Tagr4.Tagv4d0NonCriticalExtensions.Tagv690NonCriticalExtensions_1.Tagv770NonCriticalExtensions_1.Tagv860NonCriticalExtensions_1.Tagva40NonCriticalExtensions_1.Tagvb50NonCriticalExtensions.TagnonCriticalExtensions_1();
                      nonCriticalExtensions1.Decode(frame, cursor, context);
                      this.OptionalnonCriticalExtensions_1 = nonCriticalExtensions1;
                    }

                    [Serializable]
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagnonCriticalExtensions_1
                    {
                      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                      {
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagcriticalExtensions
      {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
      }
    }
  }
}
