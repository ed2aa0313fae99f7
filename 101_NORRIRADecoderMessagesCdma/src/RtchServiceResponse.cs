using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Cdma
{
  /// <summary>
  /// Description of RtchServiceResponse.
  /// </summary>
  [Serializable]
  [ParentMessageAttribute(13, typeof (Layer3RtchMessage))]
  [MessageAttribute((MessageIdentity)24845)]
  [DisplayName("Service Response")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class RtchServiceResponse : Layer3RtchMessage {
    private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
    private byte m_SERV_REQ_SEQ;
    private byte m_RESP_PURPOSE;
    private TagRECORDS m_optionalRECORDS;
    private IeConditionalCrc16Bits m_CRC;

    /// <summary>
    /// Hooks the loaded Hierarchy into the parsed message tree.
    /// Called by the framework. Implement this if you have
    /// links between messages.
    /// </summary>
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      // nothing to identify.
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchServiceResponse));
    }

    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new RtchServiceResponse(identity, data);
    }

    protected RtchServiceResponse(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public IeConditionalCdmaLayer2RtchHeader layer2Block
    {
      get
      {
        return m_layer2Block;
      }

      internal set
      {
        m_layer2Block = value;
      }
    }

    public byte SERV_REQ_SEQ
    {
      get
      {
        return m_SERV_REQ_SEQ;
      }

      internal set
      {
        m_SERV_REQ_SEQ = value;
      }
    }

    public byte RESP_PURPOSE
    {
      get
      {
        return m_RESP_PURPOSE;
      }

      internal set
      {
        m_RESP_PURPOSE = value;
      }
    }

    public TagRECORDS OptionalRECORDS
    {
      get
      {
        return m_optionalRECORDS;
      }

      internal set
      {
        m_optionalRECORDS = value;
      }
    }

    public IeConditionalCrc16Bits CRC
    {
      get
      {
        return m_CRC;
      }

      internal set
      {
        m_CRC = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
      try {
        IeConditionalCdmaLayer2RtchHeader layer2Block = new IeConditionalCdmaLayer2RtchHeader();
        layer2Block.Decode(frame, cursor, context);
        this.layer2Block = layer2Block;
        SERV_REQ_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        RESP_PURPOSE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        if (RESP_PURPOSE == 2) {
          TagRECORDS optionalRECORDS = new TagRECORDS();
          optionalRECORDS.Decode(frame, cursor, context);
          this.OptionalRECORDS = optionalRECORDS;
        }
      } finally {
        cursor.PopBitLimit();
      }
      IeConditionalCrc16Bits crC = new IeConditionalCrc16Bits();
      crC.Decode(frame, cursor, context);
      CRC = crC;
    }

    /// <summary>
    /// Description of TagRECORDS.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagRECORDS {
      private ReadOnlyCollection<RecordsElement> m_records;
      public ReadOnlyCollection<RecordsElement> Records
      {
        get
        {
          if (m_records == null)
            m_records = new ReadOnlyCollection<RecordsElement>(new List<RecordsElement>());
          return m_records;
        }

        internal set
        {
          m_records = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        List<RecordsElement> tmp_Records = new List<RecordsElement>(5);
        for (int i_Records = 0; i_Records < 5 && cursor.BitsLeft > 16; i_Records++)
        {
          RecordsElement records = new RecordsElement();
          records.Decode(frame, cursor, context);
          tmp_Records.Add(records);
        }

        Records = new ReadOnlyCollection<RecordsElement>(tmp_Records);
      }

      /// <summary>
      /// Description of RecordsElement.
      /// </summary>
      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class RecordsElement {
        private byte m_RECORD_TYPE;
        private byte m_RECORD_LEN;
        private IeServiceConfiguration m_ServiceConfiguration;
        public byte RECORD_TYPE
        {
          get
          {
            return m_RECORD_TYPE;
          }

          internal set
          {
            m_RECORD_TYPE = value;
          }
        }

        public byte RECORD_LEN
        {
          get
          {
            return m_RECORD_LEN;
          }

          internal set
          {
            m_RECORD_LEN = value;
          }
        }

        public IeServiceConfiguration ServiceConfiguration
        {
          get
          {
            return m_ServiceConfiguration;
          }

          internal set
          {
            m_ServiceConfiguration = value;
          }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          RECORD_TYPE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          RECORD_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
          IeServiceConfiguration serviceConfiguration = new IeServiceConfiguration();
          serviceConfiguration.Decode(frame, cursor, context, RECORD_LEN);
          ServiceConfiguration = serviceConfiguration;
        }
      }
    }
  }
}
