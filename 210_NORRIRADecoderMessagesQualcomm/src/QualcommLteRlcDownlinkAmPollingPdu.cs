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
  This Log Packet contains RLC logging informationt from a LTE protocol stack.
  </summary>*/

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("RLC DL AM Polling PDU")]
  [MessageAttribute(MessageIdentity.QualcommLteRlcDlAmPollingPdu3gpp)]
  [ParentMessage(0xb084, typeof(QualcommLteLogrecordMessage))]
  [Serializable]
  public class QualcommLteRlcDownlinkAmPollingPdu : QualcommLteLogrecordMessage

  {

    private IeLteRlcLogPacketStructure m_contents;

    protected static new DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
    {

      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteRlcDownlinkAmPollingPdu));
    }

    protected static new DataModel.Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
    {
      return new QualcommLteRlcDownlinkAmPollingPdu(identity, data);
    }

    protected QualcommLteRlcDownlinkAmPollingPdu(MessageIdentity identity, DataModel.Frame data) : base(identity, data)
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
