/*
 * Decodes a bit-level configuration layout with these parts in order. Two one-bit flags are padded
 * to a byte. A run of byte fields follows, then a repetition-length byte that is read or skipped,
 * then an eight-bit ChannelCode with 24 padding bits. Only when the first flag is set does a
 * trailing byte with 24 more padding bits come last. Out-of-range values are reported through
 * AddRangeFaultWarning with their bit span, and decoding continues with the raw value kept.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeNonSchedConfigureInfo
{
    private Byte m_numSlotsEhichPresent;
    private Byte m_activeTimeValid;
    private Byte m_numEucch;
    private Byte m_timeslotInfo;
    private Byte m_prri;
    private Byte m_activeTime;
    private Byte m_subframeAmount;
    private Byte m_repPeriod;
    /// <summary>
    /// Each optional field stays null when its controlling value skips it: OptionalRepLength when
    /// RepPeriod is 1, and OptionalMinSlotsEhich when NumSlotsEhichPresent is 0.
    /// </summary>
    private Nullable<Byte> m_optionalRepLength;
    private ChannelCode m_channelCode;
    private Nullable<Byte> m_optionalMinSlotsEhich;
    
    public Byte NumSlotsEhichPresent
    {
        get
        {
            return m_numSlotsEhichPresent;
        }
        internal set
        {
            m_numSlotsEhichPresent = value;
        }
    }
    
    public Byte ActiveTimeValid
    {
        get
        {
            return m_activeTimeValid;
        }
        internal set
        {
            m_activeTimeValid = value;
        }
    }
    
    public Byte NumEucch
    {
        get
        {
            return m_numEucch;
        }
        internal set
        {
            m_numEucch = value;
        }
    }
    
    public Byte TimeslotInfo
    {
        get
        {
            return m_timeslotInfo;
        }
        internal set
        {
            m_timeslotInfo = value;
        }
    }
    
    public Byte Prri
    {
        get
        {
            return m_prri;
        }
        internal set
        {
            m_prri = value;
        }
    }
    
    public Byte ActiveTime
    {
        get
        {
            return m_activeTime;
        }
        internal set
        {
            m_activeTime = value;
        }
    }
    
    public Byte SubframeAmount
    {
        get
        {
            return m_subframeAmount;
        }
        internal set
        {
            m_subframeAmount = value;
        }
    }
    
    public Byte RepPeriod
    {
        get
        {
            return m_repPeriod;
        }
        internal set
        {
            m_repPeriod = value;
        }
    }
    
    public Nullable<Byte> OptionalRepLength
    {
        get
        {
            return m_optionalRepLength;
        }
        internal set
        {
            m_optionalRepLength = value;
        }
    }
    
    public ChannelCode ChannelCode
    {
        get
        {
            return m_channelCode;
        }
        internal set
        {
            m_channelCode = value;
        }
    }
    
    public Nullable<Byte> OptionalMinSlotsEhich
    {
        get
        {
            return m_optionalMinSlotsEhich;
        }
        internal set
        {
            m_optionalMinSlotsEhich = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        // Each flag is a single bit, read through the 32-bit reader with width 1 and narrowed to
        // byte, so it is always 0 or 1.
        NumSlotsEhichPresent = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        ActiveTimeValid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        // Six padding bits finish the first byte, so the byte fields that follow start aligned.
        cursor.Move(6);
        NumEucch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if(NumEucch < 1 | NumEucch > 8)
        {
            // The span is computed after the read. If the element starts at bit 0, the cursor sits
            // at bit 16 after NumEucch, so the warning reports bits 8 to 15.
            context.AddRangeFaultWarning("NumEucch", NumEucch, "[1, 8]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
        }
        TimeslotInfo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        Prri = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if(Prri < 1 | Prri > 32)
        {
            context.AddRangeFaultWarning("Prri", Prri, "[1, 32]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
        }
        ActiveTime = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        SubframeAmount = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        // SubframeAmount is unsigned, so only the upper bound of [0, 1] needs a check.
        if(SubframeAmount > 1)
        {
            context.AddRangeFaultWarning("SubframeAmount", SubframeAmount, "[0, 1]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
        }
        RepPeriod = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        if(RepPeriod < 1 | RepPeriod > 64)
        {
            context.AddRangeFaultWarning("RepPeriod", RepPeriod, "[1, 64]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
        }
        // When RepPeriod is 1, the repetition-length byte is still present but is skipped, so
        // later fields keep their offsets and OptionalRepLength stays null. Any other value,
        // including an out-of-range 0, reads the byte.
        if((RepPeriod == 1))
        {
            cursor.Move(8);
        }
        else
        {
            OptionalRepLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(OptionalRepLength < 1 | OptionalRepLength > 63)
            {
                context.AddRangeFaultWarning("OptionalRepLength", OptionalRepLength, "[1, 63]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
        }
        // The eight-bit value is cast straight to ChannelCode without checking that it matches a
        // defined member. Then 24 padding bits are skipped.
        ChannelCode = ((ChannelCode)(((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)))));
        cursor.Move(24);
        // The first flag decides whether the trailing block is read. With the flag at 0 the
        // element ends here after 96 bits; with it at 1, 32 more bits are consumed, for 128 in
        // all.
        if((NumSlotsEhichPresent != 0))
        {
            OptionalMinSlotsEhich = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if(OptionalMinSlotsEhich < 4 | OptionalMinSlotsEhich > 15)
            {
                context.AddRangeFaultWarning("OptionalMinSlotsEhich", OptionalMinSlotsEhich, "[4, 15]", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            cursor.Move(24);
        }
    }
}

}
