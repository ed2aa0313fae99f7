using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{


[MessageAttribute(MessageIdentity.NokiaWcdmaSccpchChannelStatus)]
[DisplayName("WCDMA SCCPCH Channel Status")]
[ParentMessage(new byte[] { 0x04, 0x02, 0x01 }, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaV3Message))]
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class NokiaWcdmaSccpchChannelStatus : NokiaV3Message
{
    protected static NORRIRA.DataModel.Message
    IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
    {
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaSccpchChannelStatus));
    }
    protected static NORRIRA.DataModel.Message
    CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new NokiaWcdmaSccpchChannelStatus(identity, data);
    }
    protected
    NokiaWcdmaSccpchChannelStatus(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }
    private byte
    _rrcSccpchState;

    public byte RRC_SCCPCH_State
    {
        get
        {
            return _rrcSccpchState;
        }
        internal set
        {
            _rrcSccpchState = value;
        }
    }

    protected internal override void
    DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);

        RRC_SCCPCH_State = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }


}
}
