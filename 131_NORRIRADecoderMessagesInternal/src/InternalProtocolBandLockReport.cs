using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Internal {
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("Band Lock Report"), MessageAttribute(MessageIdentity.TupInternalProtocolBandLock), ParentMessage( (ushort)InternalMessageType.ProtocolBandLockReport, typeof( GenericInternalMessage ) ), Serializable ]
  public class InternalProtocolBandLockReport : GenericInternalMessage {
    LockedTechnology technologyField;
    LockedOnBand lockedField;
    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { return InternalCreateMessage(manager, data, typeof(InternalProtocolBandLockReport)); }
    protected static Message CreateMessage(MessageIdentity identity, Frame data) { return new InternalProtocolBandLockReport(identity, data); }
    protected InternalProtocolBandLockReport(MessageIdentity identity, Frame data) : base(identity, data) { }
    public LockedTechnology technology { get { return technologyField; } internal set { technologyField = value; } }
    public LockedOnBand locked { get { return lockedField; } internal set { lockedField = value; } }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
      base.DecodeMessage(frame, cursor, context);
      var techspec = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      technology = ( LockedTechnology)techspec;
      var bandspec = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
      locked = ( LockedOnBand )bandspec;
    }
  }
}
