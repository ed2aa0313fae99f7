using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Drt
{
  [Serializable]
  [MessagePath("Mode Reports;DRT;LTE")]
  [ParentMessage((ushort) 530, typeof (DrtMessage))]
  [Message(MessageIdentity.TypeDRTLTEStopPilotScan)]
  [DisplayName("DRT LTE Stop Pilot Scan")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class DrtLteStopPilotScan : DrtMessage
  {
    private ushort m_taskId;

    protected static Message IdentifyMessage(
      HierarchyManager manager,
      Cursor cursor,
      Frame data,
      MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (DrtLteStopPilotScan));
    }

    protected static Message CreateMessage(
      MessageIdentity identity,
      Frame data)
    {
      return (Message) new DrtLteStopPilotScan(identity, data);
    }

    protected DrtLteStopPilotScan(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    public ushort TaskId
    {
      get
      {
        return this.m_taskId;
      }
      internal set
      {
        this.m_taskId = value;
      }
    }

    protected internal override void DecodeMessage(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      this.TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
    }
  }
}
