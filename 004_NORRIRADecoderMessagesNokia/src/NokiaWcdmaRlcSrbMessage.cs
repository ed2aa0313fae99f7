using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Nokia
{


[MessageAttribute(MessageIdentity.NokiaWcdmaRlcSrbMessage)]
[DisplayName("Wcdma Rlc Srb Control Message")]
[ParentMessage(new byte[] { 0x04, 0x0b, 0x00 }, typeof(NORRIRA.Decoder.Messages.Nokia.NokiaV3Message))]
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public partial class NokiaWcdmaRlcSrbMessage : NokiaV3Message
{
    protected static NORRIRA.DataModel.Message
    IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
    {
        return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRlcSrbMessage));


    }
    protected static NORRIRA.DataModel.Message
    CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
    {
        return new NokiaWcdmaRlcSrbMessage(identity, data);
    }
    private byte
    _mode;

    public byte mode
    {
        get
        {
            return _mode;
        }
        internal set
        {
            _mode = value;
        }
    }
    private byte
    _nokiaDirection;

    public byte NokiaDirection
    {
        get
        {
            return _nokiaDirection;
        }
        internal set
        {
            _nokiaDirection = value;
        }

    }
    private byte
    _radioBearerId;

    public byte radioBearerId
    {
        get
        {
            return _radioBearerId;
        }
        internal set
        {
            _radioBearerId = value;
        }

    }
    private byte
    _liType;

    public byte LI_Type
    {
        get
        {
            return _liType;
        }
        internal set
        {
            _liType = value;
        }
    }
    private uint
    _rlcMessageLength;

    public uint RlcMessageLength
    {
        get
        {
            return _rlcMessageLength;
        }
        internal set
        {
            _rlcMessageLength = value;
        }
    }
    private IeRLC_Message
    _rlcMessage;

    public IeRLC_Message RLC_Message
    {
        get
        {
            return _rlcMessage;
        }
        internal set
        {
            _rlcMessage = value;
        }
    }

    protected internal override void
    DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);

        mode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        NokiaDirection = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        radioBearerId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        LI_Type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        RlcMessageLength = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        cursor.PushBitLimit((int)RlcMessageLength);

        try
        {
            IeRLC_Message RLC_Message = new IeRLC_Message();
            RLC_Message.Decode(frame, cursor, context);
            this.RLC_Message = RLC_Message;
        }
        finally
        {
            cursor.PopBitLimit();
        }


    }


}
}
