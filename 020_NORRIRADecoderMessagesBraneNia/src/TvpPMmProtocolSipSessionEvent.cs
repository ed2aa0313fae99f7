/*
 * Decodes a multimedia session message body by reading five fields in a fixed order from a shared
 * cursor. They are a one-byte Iei, a one-byte IeiLength, a four-byte SessionID, a one-byte
 * SIPRequest and a two-byte SIPOperationalEvent. The framework obtains instances through
 * IdentifyMessage or CreateMessage, and DecodeMessage fills the fields after the base decoding has
 * run. Problems with Iei or IeiLength only add warnings to the context, so the later fields are
 * read regardless.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
[Serializable]
[ParentMessageAttribute(976, typeof(TvpMessage))]
[MessageAttribute(MessageIdentity.Tvp_Message_21504)]
[MessagePathAttribute("Debug;Mode Reports;BraneNia;Multimedia")]
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[global::System.ComponentModel.DisplayName("MM Protocol SIP Session Event")]
public class TvpPMmProtocolSipSessionEvent : TvpMessage
{
    private byte iei;
    private byte ieiLength;
    private uint sessionID;
    private byte sipRequest;
    private ushort sipOperationalEvent;
    /// <summary>
    /// Always true for this message type.
    /// </summary>
    public override global::System.Boolean Internal
    {
        get
        {
            return true;
        }
    }
    /// <summary>
    /// Protected, so code outside the type hierarchy obtains instances through CreateMessage.
    /// </summary>
    protected TvpPMmProtocolSipSessionEvent(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
    protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMmProtocolSipSessionEvent));
        }
    protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
        {
            return new TvpPMmProtocolSipSessionEvent(identity, data);
        }
    public byte Iei
    {
        get
        {
            return iei;
        }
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
    public uint SessionID
    {
        get
        {
            return sessionID;
        }
        internal set
        {
            sessionID = value;
        }
    }
    public byte SIPRequest
    {
        get
        {
            return sipRequest;
        }
        internal set
        {
            sipRequest = value;
        }
    }
    public ushort SIPOperationalEvent
    {
        get
        {
            return sipOperationalEvent;
        }
        internal set
        {
            sipOperationalEvent = value;
        }
    }
    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        // The base decoding runs first, so the reads below start wherever it leaves the cursor.
        // Each later read continues from the one before it.
        base.DecodeMessage(frame, cursor, context);
        Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // Only an Iei of 0 passes. The warning's bit range is the eight bits just before the
        // cursor, which is the byte just read.
        if (Iei > 0)
        {
            context.AddRangeFaultWarning("Iei", (object)Iei, "Value", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // Only 7 passes, which is the byte total of the fields that follow: 4 for SessionID, 1 for
        // SIPRequest and 2 for SIPOperationalEvent. For example, 6 or 8 adds a warning but does
        // not stop the reads.
        if (IeiLength < 7 || IeiLength > 7)
        {
            context.AddRangeFaultWarning("IeiLength", (object)IeiLength, "IeiValue", cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        // These three reads have no range check, and whatever value is read is stored.
        SessionID = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        SIPRequest = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        SIPOperationalEvent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
    }
}
}
