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
  This Log Packet contains RLC logging information from a LTE protocol stack.
  </summary>*/

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("RLC UL AM Signaling PDU")]
  [MessageAttribute(MessageIdentity.QualcommLteRlcUlAmSigPdu3gpp)]
  [ParentMessage(0xb095, typeof(QualcommLteLogrecordMessage))]
  [Serializable]
  public class QualcommLteRlcUplinkAmSignalingPdu : QualcommLteLogrecordMessage

  {

    private IeLteRlcLogPacketStructure m_contents;

    protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
    {

      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRlcUplinkAmSignalingPdu));
    }

    protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
    {
      return new QualcommLteRlcUplinkAmSignalingPdu(identity, data);
    }

    protected QualcommLteRlcUplinkAmSignalingPdu(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
    {
    }

    /*<summary>
    This message is sent by the equipment every time an RLC logging packet from a LTE
    </summary>*/
    public IeLteRlcLogPacketStructure Contents
    {
      get
      {
        return m_contents;
      }
      internal set
      {
        m_contents = value;
      }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      {	//Composite
        IeLteRlcLogPacketStructure temp = new IeLteRlcLogPacketStructure();
        temp.Decode(frame, cursor, context);
        Contents = temp;
      }
    }
  }
}
