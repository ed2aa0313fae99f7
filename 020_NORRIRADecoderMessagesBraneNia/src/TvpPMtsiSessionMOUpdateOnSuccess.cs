/*
 * Decodes a message body made of one byte, which DecodeMessage stores in the data property once
 * the base decoding has finished. Instances come from IdentifyMessage or CreateMessage.
 * IdentifyMessage hands the manager and frame to DecodedMessage.InternalCreateMessage with this
 * type, and CreateMessage wraps the protected constructor. The byte is never range checked, so any
 * value from 0 to 255 is accepted silently, and the context receives no warnings from this class.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
[Serializable]
[ParentMessageAttribute(902, typeof(TvpMessage))]
[MessageAttribute(MessageIdentity.Tvp_Message_21539)]
[MessagePathAttribute("Debug;Mode Reports;BraneNia;Multimedia")]
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[global::System.ComponentModel.DisplayName("MTSI MO Update Success")]
public class TvpPMtsiSessionMOUpdateOnSuccess : TvpMessage
{
    private byte dataField;
    /// <summary>
    /// Fixed at true for this type.
    /// </summary>
    public override global::System.Boolean Internal
    {
        get
        {
            return true;
        }
    }
    protected TvpPMtsiSessionMOUpdateOnSuccess(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
    protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMtsiSessionMOUpdateOnSuccess));
        }
    protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new TvpPMtsiSessionMOUpdateOnSuccess(identity, data);
        }
    /// <summary>
    /// The setter is internal, and DecodeMessage is where it is assigned.
    /// </summary>
    public byte data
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
    /// <summary>
    /// The base call must come first, because the single byte is read from the cursor position the
    /// base decoding leaves behind.
    /// </summary>
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}
}
