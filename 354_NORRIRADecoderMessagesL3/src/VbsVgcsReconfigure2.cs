using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>RRM RR Short Pdu Downlink message</summary>
  [MessageAttribute(MessageIdentity.L3_RrMessage_Pdu_RrMessage_VbsVgcsReconfigure2)]
  [DisplayName("VBS/VGCS Reconfigure2")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  [ParentMessage(0x07, typeof(RrShortPduDownlinkMessage))]
  [Serializable]
  public class VbsVgcsReconfigure2 : RrShortPduDownlinkMessage
  {
    #region • Called via reflection

    protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
      return DecodedMessage.InternalCreateMessage(manager, data, typeof (VbsVgcsReconfigure2));
    }

    protected static new Message CreateMessage(MessageIdentity identity, Frame data)
    {
      return new VbsVgcsReconfigure2(identity, data);
    }

    #endregion

    protected VbsVgcsReconfigure2(MessageIdentity identity, Frame data)
      : base(identity, data)
    {
    }

    /// <summary>Field</summary>
    public IeCellChannelDescription NewCellChannelDescription { get; internal set; }
    /// <summary>Field</summary>
    public IeStartingTime StartingTime { get; internal set; }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      base.DecodeMessage(frame, cursor, context);

      NewCellChannelDescription = new IeCellChannelDescription();
      NewCellChannelDescription.Decode(frame, cursor, context);
      StartingTime = new IeStartingTime();
      StartingTime.Decode(frame, cursor, context);
    }
  }  
}
