/*
 * Decodes a message whose body is a single byte and exposes it through the data property.
 * IdentifyMessage supplies an instance by passing this type to
 * DecodedMessage.InternalCreateMessage, and CreateMessage builds one directly with the protected
 * constructor. DecodeMessage runs the base decoding first and then reads the byte. Because no
 * range check follows the read, any value from 0 to 255 is stored, and no warning is ever raised
 * for it.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
[Serializable]
[ParentMessageAttribute(654, typeof(TvpMessage))]
[MessageAttribute(MessageIdentity.Tvp_Message_21531)]
[MessagePathAttribute("Debug;Mode Reports;BraneNia;Multimedia")]
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[global::System.ComponentModel.DisplayName("MTSI Register Success")]
public class TvpPMtsiUserAgentRegisterOnSuccess : TvpMessage
{
    private byte dataField;
    /// <summary>
    /// Constant true for this message type.
    /// </summary>
    public override global::System.Boolean Internal
    {
        get
        {
            return true;
        }
    }
    protected TvpPMtsiUserAgentRegisterOnSuccess(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
    protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMtsiUserAgentRegisterOnSuccess));
        }
    protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new TvpPMtsiUserAgentRegisterOnSuccess(identity, data);
        }
    public byte data
    {
        get
        {
            return dataField;
        }
        // Internal setter, so callers outside the assembly only read the decoded byte.
        internal set
        {
            dataField = value;
        }
    }
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        // This is the only read here, and it takes the byte at the position where the base
        // decoding leaves the cursor.
        data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}
}
