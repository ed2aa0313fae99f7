using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3 {
    /// <summary>
    /// Message Wrapper for ActivateEmmiCommand
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    MessageAttribute(MessageIdentity.ActivateEmmiCommand),
    ParentMessageAttribute(new byte[] { 0x0F, 0x0C }, typeof(NasTestMessage)),
    global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming"),
    global::System.ComponentModel.DisplayName("Activate EMMI Command"),
    Serializable]
    public class ActivateEmmiCommand : NasTestMessage
    {
    /// <summary>
    /// Identifies the message.
    /// </summary> 
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
            Message returnValue = DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivateEmmiCommand));
            return returnValue;
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new ActivateEmmiCommand(identity, data);
    }

    ///<summary />
    protected ActivateEmmiCommand(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }


    /// <summary>
    /// Property for field data
    /// </summary>
    public IeHexString_8bit data
    {
        get;
        internal set;
    }

    /// <summary>
    /// Decodes the message fields.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        IeHexString_8bit dataObj =new  IeHexString_8bit();
        dataObj.Decode(frame, cursor, context, ((Byte)(cursor.BitsLeft / 8)));
        this.data = dataObj;
    }
  }

    /// <summary>
    /// Message Wrapper for ActivateRbTestModeComplete
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    MessageAttribute(MessageIdentity.ActivateRbTestModeComplete),
    ParentMessageAttribute(new byte[] { 0x0F, 0x45 }, typeof(NasTestMessage)),
    global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming"),
    global::System.ComponentModel.DisplayName("ACTIVATE RB TEST MODE COMPLETE"),
    Serializable]
    public class ActivateRbTestModeComplete : NasTestMessage
    {
    /// <summary>
    /// Identifies the message.
    /// </summary> 
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
            Message returnValue = DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivateRbTestModeComplete));
            return returnValue;
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new ActivateRbTestModeComplete(identity, data);
    }

    ///<summary />
    protected ActivateRbTestModeComplete(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }


    /// <summary>
    /// Property for field data
    /// </summary>
    public IeHexString_8bit data
    {
        get;
        internal set;
    }

    /// <summary>
    /// Decodes the message fields.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        IeHexString_8bit dataObj =new  IeHexString_8bit();
        dataObj.Decode(frame, cursor, context, ((Byte)(cursor.BitsLeft / 8)));
        this.data = dataObj;
    }
  }

    /// <summary>
    /// Message Wrapper for ActivateEmmiAcknowledge
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    MessageAttribute(MessageIdentity.ActivateEmmiAcknowledge),
    ParentMessageAttribute(new byte[] { 0x0F, 0x0D }, typeof(NasTestMessage)),
    global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming"),
    global::System.ComponentModel.DisplayName("Activate EMMI Acknowledge"),
    Serializable]
    public class ActivateEmmiAcknowledge : NasTestMessage
    {
    /// <summary>
    /// Identifies the message.
    /// </summary> 
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
            Message returnValue = DecodedMessage.InternalCreateMessage(manager, data, typeof(ActivateEmmiAcknowledge));
            return returnValue;
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new ActivateEmmiAcknowledge(identity, data);
    }

    ///<summary />
    protected ActivateEmmiAcknowledge(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }


    /// <summary>
    /// Property for field data
    /// </summary>
    public IeHexString_8bit data
    {
        get;
        internal set;
    }

    /// <summary>
    /// Decodes the message fields.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        IeHexString_8bit dataObj =new  IeHexString_8bit();
        dataObj.Decode(frame, cursor, context, ((Byte)(cursor.BitsLeft / 8)));
        this.data = dataObj;
    }
  }

    /// <summary>
    /// Message Wrapper for OpenLoopCommand
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    MessageAttribute(MessageIdentity.OpenLoopCommand),
    ParentMessageAttribute(new byte[] { 0x0F, 0x06 }, typeof(NasTestMessage)),
    global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming"),
    global::System.ComponentModel.DisplayName("Open Loop Command"),
    Serializable]
    public class OpenLoopCommand : NasTestMessage
    {
    /// <summary>
    /// Identifies the message.
    /// </summary> 
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
            Message returnValue = DecodedMessage.InternalCreateMessage(manager, data, typeof(OpenLoopCommand));
            return returnValue;
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new OpenLoopCommand(identity, data);
    }

    ///<summary />
    protected OpenLoopCommand(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }


    /// <summary>
    /// Property for field data
    /// </summary>
    public IeHexString_8bit data
    {
        get;
        internal set;
    }

    /// <summary>
    /// Decodes the message fields.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        IeHexString_8bit dataObj =new  IeHexString_8bit();
        dataObj.Decode(frame, cursor, context, ((Byte)(cursor.BitsLeft / 8)));
        this.data = dataObj;
    }
  }

    /// <summary>
    /// Message Wrapper for CloseUeTestLoop
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    MessageAttribute(MessageIdentity.CloseUeTestLoop),
    ParentMessageAttribute(new byte[] { 0x0F, 0x40 }, typeof(NasTestMessage)),
    global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming"),
    global::System.ComponentModel.DisplayName("CLOSE UE TEST LOOP"),
    Serializable]
    public class CloseUeTestLoop : NasTestMessage
    {
    /// <summary>
    /// Identifies the message.
    /// </summary> 
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
            Message returnValue = DecodedMessage.InternalCreateMessage(manager, data, typeof(CloseUeTestLoop));
            return returnValue;
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new CloseUeTestLoop(identity, data);
    }

    ///<summary />
    protected CloseUeTestLoop(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }


    /// <summary>
    /// Property for field data
    /// </summary>
    public IeHexString_8bit data
    {
        get;
        internal set;
    }

    /// <summary>
    /// Decodes the message fields.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        IeHexString_8bit dataObj =new  IeHexString_8bit();
        dataObj.Decode(frame, cursor, context, ((Byte)(cursor.BitsLeft / 8)));
        this.data = dataObj;
    }
  }

    /// <summary>
    /// Message Wrapper for OpenUeTestLoop
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    MessageAttribute(MessageIdentity.OpenUeTestLoop),
    ParentMessageAttribute(new byte[] { 0x0F, 0x42 }, typeof(NasTestMessage)),
    global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming"),
    global::System.ComponentModel.DisplayName("OPEN UE TEST LOOP"),
    Serializable]
    public class OpenUeTestLoop : NasTestMessage
    {
    /// <summary>
    /// Identifies the message.
    /// </summary> 
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
            Message returnValue = DecodedMessage.InternalCreateMessage(manager, data, typeof(OpenUeTestLoop));
            return returnValue;
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new OpenUeTestLoop(identity, data);
    }

    ///<summary />
    protected OpenUeTestLoop(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }


    /// <summary>
    /// Property for field data
    /// </summary>
    public IeHexString_8bit data
    {
        get;
        internal set;
    }

    /// <summary>
    /// Decodes the message fields.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        IeHexString_8bit dataObj =new  IeHexString_8bit();
        dataObj.Decode(frame, cursor, context, ((Byte)(cursor.BitsLeft / 8)));
        this.data = dataObj;
    }
  }
  /// <summary>
  /// Message Wrapper for WcdmaRrcPcchDownlink Message
  /// </summary>
  [Serializable]
  [MessageAttribute(MessageIdentity.WcdmaRrcPcchDownlink)]
  [MessagePathAttribute("Layer 3 Messages;RRC;PCCH")]
  [ParentMessageAttribute(0, typeof(Messages.L3.Layer3Message))]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  public class WcdmaRrcPcchDownlinkMessage : Layer3Message
  {
    
    public override Layer3Protocol Protocol { get { return Layer3Protocol.Rrc; } }
    /// <summary>
    /// Property for the IeL3WcdmaRrcPcch
    /// </summary>
    public IeL3WcdmaRrcPcch Layer3Header { get; private set; }

    /// <summary>
    /// Identifies the message.
    /// </summary>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      if (cursor == null)
      {
        throw new ArgumentNullException("cursor");
      }


      DataFrame frame = data as DataFrame;
      IeL3WcdmaRrcPcch layer3Header = new IeL3WcdmaRrcPcch();

      layer3Header.Decode(frame, cursor, new NORRIRA.Decoder.Framework.DecoderContext());
      Message newMessage = InternalIdentifyMessage(manager, data, cursor, typeof(WcdmaRrcPcchDownlinkMessage), context, (int)layer3Header.mt);
      if (newMessage == null)
      {
        newMessage = InternalCreateMessage(manager, frame, typeof(WcdmaRrcPcchDownlinkMessage));
      }
      return newMessage;
    }

    /// <summary>
    /// Creates the message.
    /// </summary>
    protected static Message CreateMessage(MessageIdentity identity, Frame frame)
    {
      return new WcdmaRrcPcchDownlinkMessage(identity, frame);
    }

    /// <summary>
    /// Decodes the message header.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      IeL3WcdmaRrcPcch layer3Header = new IeL3WcdmaRrcPcch();
      layer3Header.Decode(frame, cursor, context);
      this.Layer3Header = layer3Header;
    }

    /// <summary>
    /// Class constructor.
    /// </summary>
    protected WcdmaRrcPcchDownlinkMessage(MessageIdentity identity, Frame frame)
      : base(identity, frame)
    {
    }
  }

  /// <summary>
  /// Message Wrapper for PagingType1
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
  MessageAttribute(MessageIdentity.PagingType1),
  ParentMessageAttribute(0, typeof(WcdmaRrcPcchDownlinkMessage)),
  global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming"),
  global::System.ComponentModel.DisplayName("Paging Type 1"),
  Serializable]
  public class PagingType1 : WcdmaRrcPcchDownlinkMessage
  {
    /// <summary>
    /// Identifies the message.
    /// </summary> 
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      Message returnValue = DecodedMessage.InternalCreateMessage(manager, data, typeof(PagingType1));
      return returnValue;
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new PagingType1(identity, data);
    }

    ///<summary />
    protected PagingType1(MessageIdentity identity, Frame data) : base(identity, data) { }


    /// <summary>
    /// Property for field bitmapOfOptionalFlags
    /// </summary>
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
    {
      get;
      internal set;
    }

    /// <summary>
    /// Property for field optionalpagingRecordList
    /// </summary>
    public IePagingRecordList OptionalpagingRecordList
    {
      get;
      internal set;
    }

    /// <summary>
    /// Property for field optionalbcch_ModificationInfo
    /// </summary>
    public IeBCCH_ModificationInfo Optionalbcch_ModificationInfo
    {
      get;
      internal set;
    }

    /// <summary>
    /// Property for field optionallaterNonCriticalExtensions
    /// </summary>
    public PagingType1.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensions
    {
      get;
      internal set;
    }

    /// <summary>
    /// Decodes the message fields.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      IeAsn1OptionalBitmap BitmapOfOptionalFlagsObj =new  IeAsn1OptionalBitmap();
      BitmapOfOptionalFlagsObj.Decode(frame, cursor, context, 3);
      this.BitmapOfOptionalFlags = BitmapOfOptionalFlagsObj;

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
      IePagingRecordList OptionalpagingRecordListObj =new  IePagingRecordList();
      OptionalpagingRecordListObj.Decode(frame, cursor, context);
      this.OptionalpagingRecordList = OptionalpagingRecordListObj;
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
      IeBCCH_ModificationInfo Optionalbcch_ModificationInfoObj =new  IeBCCH_ModificationInfo();
      Optionalbcch_ModificationInfoObj.Decode(frame, cursor, context);
      this.Optionalbcch_ModificationInfo = Optionalbcch_ModificationInfoObj;
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        PagingType1.TaglaterNonCriticalExtensions OptionallaterNonCriticalExtensionsObj =new  PagingType1.TaglaterNonCriticalExtensions();
        OptionallaterNonCriticalExtensionsObj.Decode(frame, cursor, context);
        this.OptionallaterNonCriticalExtensions = OptionallaterNonCriticalExtensionsObj;
      }
    }

    /// <summary>
    /// Helper class for IE TaglaterNonCriticalExtensions
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    Serializable]
    public class TaglaterNonCriticalExtensions
    {
      /// <summary>
      /// Property for field bitmapOfOptionalFlagslaterNonCriticalExtensions
      /// </summary>
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensions
      {
        get;
        internal set;
      }

      /// <summary>
      /// Property for field optionalpagingType1_r3_add_ext
      /// </summary>
      public IeAsn1PerDynamicBitString OptionalpagingType1_r3_add_ext
      {
        get;
        internal set;
      }

      /// <summary>
      /// Property for field optionalv590NonCriticalExtensions
      /// </summary>
      public PagingType1.TaglaterNonCriticalExtensions.Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions
      {
        get;
        internal set;
      }

      /// <summary>
      /// Function to Decode
      /// </summary>
      /// <param name="frame">Accepts the parameter 'DataFrame'</param>
      /// <param name="cursor">Accepts the parameter 'Cursor'</param>
      /// <param name="context">Accepts the parameter 'DecoderContext'</param>
      public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
      {
        IeAsn1OptionalBitmap BitmapOfOptionalFlagslaterNonCriticalExtensionsObj =new  IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagslaterNonCriticalExtensionsObj.Decode(frame, cursor, context, 2);
        this.BitmapOfOptionalFlagslaterNonCriticalExtensions = BitmapOfOptionalFlagslaterNonCriticalExtensionsObj;
        
        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(0))
        {
        IeAsn1PerDynamicBitString OptionalpagingType1_r3_add_extObj =new  IeAsn1PerDynamicBitString();
        OptionalpagingType1_r3_add_extObj.Decode(frame, cursor, context);
        this.OptionalpagingType1_r3_add_ext = OptionalpagingType1_r3_add_extObj;
        }

        if (BitmapOfOptionalFlagslaterNonCriticalExtensions.BitFlagIsValidAndEnabled(1))
        {
          PagingType1.TaglaterNonCriticalExtensions.Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensionsObj =new  PagingType1.TaglaterNonCriticalExtensions.Tagv590NonCriticalExtensions();
          Optionalv590NonCriticalExtensionsObj.Decode(frame, cursor, context);
          this.Optionalv590NonCriticalExtensions = Optionalv590NonCriticalExtensionsObj;
        }
      }

      /// <summary>
      /// Helper class for IE Tagv590NonCriticalExtensions
      /// </summary>
      [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
      Serializable]
      public class Tagv590NonCriticalExtensions
      {
        /// <summary>
        /// Property for field bitmapOfOptionalFlagsv590NonCriticalExtensions
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions
        {
          get;
          internal set;
        }

        /// <summary>
        /// Property for field pagingType1_v590ext
        /// </summary>
        public IePagingType1_v590ext_IEs pagingType1_v590ext
        {
          get;
          internal set;
        }

        /// <summary>
        /// Property for field optionalv860NonCriticalExtensions
        /// </summary>
        public PagingType1.TaglaterNonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions
        {
          get;
          internal set;
        }

        /// <summary>
        /// Function to Decode
        /// </summary>
        /// <param name="frame">Accepts the parameter 'DataFrame'</param>
        /// <param name="cursor">Accepts the parameter 'Cursor'</param>
        /// <param name="context">Accepts the parameter 'DecoderContext'</param>
        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
          IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensionsObj =new  IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsv590NonCriticalExtensionsObj.Decode(frame, cursor, context, 1);
          this.BitmapOfOptionalFlagsv590NonCriticalExtensions = BitmapOfOptionalFlagsv590NonCriticalExtensionsObj;
          
          IePagingType1_v590ext_IEs pagingType1_v590extObj =new  IePagingType1_v590ext_IEs();
          pagingType1_v590extObj.Decode(frame, cursor, context);
          this.pagingType1_v590ext = pagingType1_v590extObj;
          
          if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
          {
            PagingType1.TaglaterNonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensionsObj =new  PagingType1.TaglaterNonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv860NonCriticalExtensions();
            Optionalv860NonCriticalExtensionsObj.Decode(frame, cursor, context);
            this.Optionalv860NonCriticalExtensions = Optionalv860NonCriticalExtensionsObj;
          }
        }

        /// <summary>
        /// Helper class for IE Tagv860NonCriticalExtensions
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
        Serializable]
        public class Tagv860NonCriticalExtensions
        {
          /// <summary>
          /// Property for field bitmapOfOptionalFlagsv860NonCriticalExtensions
          /// </summary>
          public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions
          {
            get;
            internal set;
          }

          /// <summary>
          /// Property for field pagingType1_v860ext
          /// </summary>
          public IePagingType1_v860ext_IEs pagingType1_v860ext
          {
            get;
            internal set;
          }

          /// <summary>
          /// Property for field optionalnonCriticalExtensions
          /// </summary>
          public PagingType1.TaglaterNonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv860NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions
          {
            get;
            internal set;
          }

          /// <summary>
          /// Function to Decode
          /// </summary>
          /// <param name="frame">Accepts the parameter 'DataFrame'</param>
          /// <param name="cursor">Accepts the parameter 'Cursor'</param>
          /// <param name="context">Accepts the parameter 'DecoderContext'</param>
          public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
          {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensionsObj =new  IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsv860NonCriticalExtensionsObj.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlagsv860NonCriticalExtensions = BitmapOfOptionalFlagsv860NonCriticalExtensionsObj;
            
            IePagingType1_v860ext_IEs pagingType1_v860extObj =new  IePagingType1_v860ext_IEs();
            pagingType1_v860extObj.Decode(frame, cursor, context);
            this.pagingType1_v860ext = pagingType1_v860extObj;
            
            if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
            {
              PagingType1.TaglaterNonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv860NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensionsObj =new  PagingType1.TaglaterNonCriticalExtensions.Tagv590NonCriticalExtensions.Tagv860NonCriticalExtensions.TagnonCriticalExtensions();
              OptionalnonCriticalExtensionsObj.Decode(frame, cursor, context);
              this.OptionalnonCriticalExtensions = OptionalnonCriticalExtensionsObj;
            }
          }

          /// <summary>
          /// Helper class for IE TagnonCriticalExtensions
          /// </summary>
          [GeneratedCode("EMPSL", "2.0 (C#.NET)"),
          Serializable]
          public class TagnonCriticalExtensions
          {
            /// <summary>
            /// Function to Decode
            /// </summary>
            /// <param name="frame">Accepts the parameter 'DataFrame'</param>
            /// <param name="cursor">Accepts the parameter 'Cursor'</param>
            /// <param name="context">Accepts the parameter 'DecoderContext'</param>
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
          }
        }
      }
    }
  }
}
