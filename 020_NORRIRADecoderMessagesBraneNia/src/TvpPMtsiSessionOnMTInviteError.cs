/*
 * Decodes a message body holding one unsigned 32-bit value, stored in the data property after the
 * base decoding runs. The framework reaches the type through IdentifyMessage or CreateMessage.
 * IdentifyMessage delegates to DecodedMessage.InternalCreateMessage with this type, and
 * CreateMessage calls the protected constructor. The value is read big-endian and not range
 * checked. Any value from 0 to 4294967295 is kept unchanged, and no warning is added to the
 * context.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
[Serializable]
[ParentMessageAttribute(891, typeof(TvpMessage))]
[MessageAttribute(MessageIdentity.Tvp_Message_21528)]
[MessagePathAttribute("Debug;Mode Reports;BraneNia;Multimedia")]
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[global::System.ComponentModel.DisplayName("MTSI MT Invite Error")]
public class TvpPMtsiSessionOnMTInviteError : TvpMessage
{
    private uint dataField;
    /// <summary>
    /// Always true; nothing here overrides it further.
    /// </summary>
    public override global::System.Boolean Internal
    {
        get
        {
            return true;
        }
    }
    protected TvpPMtsiSessionOnMTInviteError(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
    protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMtsiSessionOnMTInviteError));
        }
    protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new TvpPMtsiSessionOnMTInviteError(identity, data);
        }
    /// <summary>
    /// Externally read-only; only code in the assembly, such as DecodeMessage, assigns it.
    /// </summary>
    public uint data
    {
        get
        {
            return dataField;
        }
        internal set
        {
            dataField = value;
        }
    }
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        // Reads big-endian starting where the base decoding left the cursor, so the most
        // significant byte comes first in the frame.
        data = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
    }
}
}
