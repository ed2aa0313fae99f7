using System;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Internal;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
  /*<summary>
  ESM Log Message is logged for LTE Non-Access-Stratum (NAS) Evolved Packet System
  </summary>*/

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("LTE NAS ESM Bearer Context Information")]
  [MessageAttribute(MessageIdentity.QualcommLteNasEsmBearerContextInformation)]
  [ParentMessage(0xb0e5, typeof(QualcommLteLogrecordMessage))]
  [Serializable]
  public class QualcommLteNasEsmBearerContextInformation : QualcommLteLogrecordMessage

  {

    private byte m_Version;
    private TagVersion1 m_OptionalVersion1;

    protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
    {

      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteNasEsmBearerContextInformation));
    }

    protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
    {
      return new QualcommLteNasEsmBearerContextInformation(identity, data);
    }

    protected QualcommLteNasEsmBearerContextInformation(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
    {
    }

    /*<summary>
    This is the major version of the log packet. This field is incremented by one unit each time the log packet layout changes.
    </summary>*/
    public byte Version
    {
      get
      {
        return m_Version;
      }
      internal set
      {
        m_Version = value;
      }
    }

    /*<summary>
    Version 1 log packet version, present if Version field is 1.
    </summary>*/
    public TagVersion1 OptionalVersion1
    {
      get
      {
        return m_OptionalVersion1;
      }
      internal set
      {
        m_OptionalVersion1 = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
      if (Version == 1)
      {
        {	//Composite
          TagVersion1 temp = new TagVersion1();
          temp.Decode(frame, cursor, context);
          OptionalVersion1 = temp;
        }
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagVersion1 
    {
      private byte m_ContextType;
      private byte m_BearerId;
      private LteBearerState m_BearerState;
      private byte m_ConnectionId;
      private ushort m_ServiceDataFlowId;
      private byte m_LinkedBearerIdentityValid;
      private byte m_LinkedBearerIdentity;
      private byte m_RbId;
      private IeQualcommEpsQos m_epsQos;

      /*<summary>
      Represents the type of bearer to be created or updated:0x00: Invalid type0x01: NAS signaling bearer0x02: Default data bearer0x03: Pure signaling bearer establishment(Used for CSFB EMM connection establishment) 0x04: Service data bearer0x05: STATUS ONLY dummy context (Used to indicate status of a bearer for which a big data switch context may not be sent. NOT to be interpreted as bearer establishment)
      </summary>*/
      public byte ContextType
      {
        get
        {
          return m_ContextType;
        }
        internal set
        {
          m_ContextType = value;
        }
      }

      /*<summary>
      Bearer ID for which the information is logged (5 - 15)
      </summary>*/
      public byte BearerId
      {
        get
        {
          return m_BearerId;
        }
        internal set
        {
          m_BearerId = value;
        }
      }

      /*<summary>
      Current state of the bearer (may be pending state)
      </summary>*/
      public LteBearerState BearerState
      {
        get
        {
          return m_BearerState;
        }
        internal set
        {
          m_BearerState = value;
        }
      }

      /*<summary>
      Connection id
      </summary>*/
      public byte ConnectionId
      {
        get
        {
          return m_ConnectionId;
        }
        internal set
        {
          m_ConnectionId = value;
        }
      }

      /*<summary>
      Service Data Flow Id (SDF Id) that is associated with this context
      </summary>*/
      public ushort ServiceDataFlowId
      {
        get
        {
          return m_ServiceDataFlowId;
        }
        internal set
        {
          m_ServiceDataFlowId = value;
        }
      }

      /*<summary>
      0: The LinkedBearerId is not valid. LinkedBearerId will be set to 0 by UE1: The LinkedBearerId is valid.
      </summary>*/
      public byte LinkedBearerIdentityValid
      {
        get
        {
          return m_LinkedBearerIdentityValid;
        }
        internal set
        {
          m_LinkedBearerIdentityValid = value;
        }
      }

      /*<summary>
      Linked bearer ID (5 - 15)
      </summary>*/
      public byte LinkedBearerIdentity
      {
        get
        {
          return m_LinkedBearerIdentity;
        }
        internal set
        {
          m_LinkedBearerIdentity = value;
        }
      }

      /*<summary>
      Logical channel represents the RLC bearer
      </summary>*/
      public byte RbId
      {
        get
        {
          return m_RbId;
        }
        internal set
        {
          m_RbId = value;
        }
      }

      /*<summary>
      Quality of Service samples sent in the NAS ESM data req
      </summary>*/
      public IeQualcommEpsQos epsQos
      {
        get
        {
          return m_epsQos;
        }
        internal set
        {
          m_epsQos = value;
        }
      }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        ContextType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        BearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        BearerState = (LteBearerState) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        ConnectionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        ServiceDataFlowId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        LinkedBearerIdentityValid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        LinkedBearerIdentity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        {	//Composite
          IeQualcommEpsQos temp = new IeQualcommEpsQos();
          temp.Decode(frame, cursor, context);
          epsQos = temp;
        }
      }
    }
  }
}
