using System;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
  [Message(MessageIdentity.QuavilorDmChangeUpdatePeriodResponse)]
  [DisplayName("DM Change Update Period Response")]
  [ParentMessageAttribute(new byte[] { 0x00, 0x07 }, typeof(QuavilorMessage))]
  [Serializable()]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class QuavilorDmChangeUpdatePeriodResponse : QuavilorMessage
  {
    protected static Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmChangeUpdatePeriodResponse));
    }
    protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new QuavilorDmChangeUpdatePeriodResponse(identity, data);
    }

    protected QuavilorDmChangeUpdatePeriodResponse(MessageIdentity identity, Frame data) : base(identity, data)
    {
    }

    private IeTimestamp m_timestamp;
    public IeTimestamp timestamp
    {
      get { return m_timestamp; }
      internal set { m_timestamp = value; }
    }

    private UpdatePeriod m_updatePeriod;
    public UpdatePeriod updatePeriod
    {
      get { return m_updatePeriod; }
      internal set { m_updatePeriod = value; }
    }

    protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);
      IeTimestamp obj_timestamp = new IeTimestamp();
      obj_timestamp.Decode(frame, cursor, context);
      timestamp = obj_timestamp;
      int iupdatePeriod = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      updatePeriod = (UpdatePeriod)iupdatePeriod;
    }
  }
}
