using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{


[MessageAttribute(MessageIdentity.NokiaCnSmsState)]
[DisplayName("CN SMS State")]
[ParentMessage(new byte[] { 0x05, 0x04, 0x00 }, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaV3Message))]
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class NokiaCnSmsState : NokiaV3Message
{
    protected static NORRIRA.DataModel.Message
    IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
    {
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnSmsState));


    }
    protected static NORRIRA.DataModel.Message
    CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new NokiaCnSmsState(identity, data);

    }
    protected
    NokiaCnSmsState(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
    {
    }
    private ushort
    _smsState;

    public ushort smsState
    {
        get
        {
            return _smsState;
        }
        internal set
        {
            _smsState = value;
        }

    }

    protected internal override void
    DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);

        smsState = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }


}
}
