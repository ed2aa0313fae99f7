/*
 * Decodes one multimedia message body into three single-byte fields, read in order from a shared
 * cursor: Iei, IeiLength and ESGEvent. The framework gets an instance through IdentifyMessage or
 * CreateMessage, and both yield a TvpMtvEsgEvent. DecodeMessage then fills the fields once the
 * base decoding has run. Out-of-range values only add a warning to the context, so decoding never
 * stops early and every field is still read.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
[Serializable]
[ParentMessageAttribute(989, typeof(TvpMessage))]
[MessageAttribute(MessageIdentity.Tvp_Message_21514)]
[MessagePathAttribute("Debug;Mode Reports;BraneNia;Multimedia")]
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[global::System.ComponentModel.DisplayName("MTV ESG Event")]
public class TvpMtvEsgEvent : TvpMessage
{
    private byte iei;
    private byte ieiLength;
    private byte esgEvent;
    /// <summary>
    /// Always true; nothing in this class changes it.
    /// </summary>
    public override global::System.Boolean Internal
    {
        get
        {
            return true;
        }
    }
    protected TvpMtvEsgEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
    /// <summary>
    /// Ignores the cursor and context and passes the manager and frame to
    /// DecodedMessage.InternalCreateMessage together with this type.
    /// </summary>
    protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMtvEsgEvent));
        }
    protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new TvpMtvEsgEvent(identity, data);
        }
    public byte Iei
    {
        get
        {
            return iei;
        }
        // Internal, so outside the assembly the value can only be read; DecodeMessage is where it
        // is assigned.
        internal set
        {
            iei = value;
        }
    }
    public byte IeiLength
    {
        get
        {
            return ieiLength;
        }
        internal set
        {
            ieiLength = value;
        }
    }
    public byte ESGEvent
    {
        get
        {
            return esgEvent;
        }
        internal set
        {
            esgEvent = value;
        }
    }
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // Any nonzero Iei is flagged, so only 0 passes. The warning's bit range is the eight bits
        // ending just before the cursor, which is the byte just read.
        if (Iei > 0)
        {
            context.AddRangeFaultWarning("Iei", (object)Iei, "Value", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // Only a length of 1 passes, which matches the single ESGEvent byte that follows. A value
        // of 0 or 2 adds a warning, and decoding continues.
        if (IeiLength < 1 || IeiLength > 1)
        {
            context.AddRangeFaultWarning("IeiLength", (object)IeiLength, "IeiValue", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        // ESGEvent has no range check, so any byte value is stored.
        ESGEvent = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}
}
