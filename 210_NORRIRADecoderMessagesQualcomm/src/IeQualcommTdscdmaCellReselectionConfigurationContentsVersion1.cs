/*
 * Decodes one cell reselection configuration record from a frame into properties that outside code
 * can read but only this assembly can set. Decode reads, in a fixed order, two packed flag bytes,
 * signed and unsigned integers of 8 and 16 bits, a nested IeHcsInfo element and a counted list of
 * IeInterRatInfo elements. Every read goes through the one shared cursor, so each field starts
 * where the previous one ended. Out-of-range values are reported through the context as warnings,
 * but they are still stored and decoding goes on.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm;

[global::System.Serializable]
[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQualcommTdscdmaCellReselectionConfigurationContentsVersion1
{
    /// <summary>
    /// Backing store for InterratInfo; it stays null until Decode runs or the getter first creates
    /// an empty collection.
    /// </summary>
    private global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo> m_interratInfo;

    /// <summary>
    /// kvb through kvv each back exactly one public property below, and are written only through
    /// the internal setters.
    /// </summary>
    private byte kvb;

    private byte kvc;

    private byte kvd;

    private byte kve;

    private byte kvf;

    private sbyte kvg;

    private sbyte kvh;

    private sbyte kvi;

    private ushort kvj;

    private ushort kvk;

    private short kvl;

    private sbyte kvm;

    private byte kvn;

    private byte kvo;

    private global::NORRIRA.Decoder.Messages.Qualcomm.IeHcsInfo kvp;

    private ushort kvq;

    private ushort kvr;

    private byte kvs;

    private byte kvt;

    private byte kvu;

    private byte kvv;

    public byte SintraIncl
    {
        get
        {
            return kvb;
        }
        internal set
        {
            kvb = value;
        }
    }

    public byte SinterIncl
    {
        get
        {
            return kvc;
        }
        internal set
        {
            kvc = value;
        }
    }

    public byte ShcsIncl
    {
        get
        {
            return kvd;
        }
        internal set
        {
            kvd = value;
        }
    }

    public byte SiratIncl
    {
        get
        {
            return kve;
        }
        internal set
        {
            kve = value;
        }
    }

    public byte NumIrat
    {
        get
        {
            return kvf;
        }
        internal set
        {
            kvf = value;
        }
    }

    public sbyte Sintra
    {
        get
        {
            return kvg;
        }
        internal set
        {
            kvg = value;
        }
    }

    public sbyte Sinter
    {
        get
        {
            return kvh;
        }
        internal set
        {
            kvh = value;
        }
    }

    public sbyte Shcs
    {
        get
        {
            return kvi;
        }
        internal set
        {
            kvi = value;
        }
    }

    public ushort qhyst1_s
    {
        get
        {
            return kvj;
        }
        internal set
        {
            kvj = value;
        }
    }

    public ushort tresel_ms
    {
        get
        {
            return kvk;
        }
        internal set
        {
            kvk = value;
        }
    }

    public short max_tx_pwr
    {
        get
        {
            return kvl;
        }
        internal set
        {
            kvl = value;
        }
    }

    public sbyte q_rxlevmin
    {
        get
        {
            return kvm;
        }
        internal set
        {
            kvm = value;
        }
    }

    public byte q_rxlevmin_offset
    {
        get
        {
            return kvn;
        }
        internal set
        {
            kvn = value;
        }
    }

    public byte hcs_info_incl
    {
        get
        {
            return kvo;
        }
        internal set
        {
            kvo = value;
        }
    }

    public global::NORRIRA.Decoder.Messages.Qualcomm.IeHcsInfo hcsInfo
    {
        get
        {
            return kvp;
        }
        internal set
        {
            kvp = value;
        }
    }

    public ushort nhcs_n_cr
    {
        get
        {
            return kvq;
        }
        internal set
        {
            kvq = value;
        }
    }

    public ushort nhcs_t_crmax
    {
        get
        {
            return kvr;
        }
        internal set
        {
            kvr = value;
        }
    }

    public byte nhcs_t_crmaxhyst
    {
        get
        {
            return kvs;
        }
        internal set
        {
            kvs = value;
        }
    }

    public byte tresel_scale
    {
        get
        {
            return kvt;
        }
        internal set
        {
            kvt = value;
        }
    }

    public byte tresel_interf_scale
    {
        get
        {
            return kvu;
        }
        internal set
        {
            kvu = value;
        }
    }

    public byte tresel_irat_scale
    {
        get
        {
            return kvv;
        }
        internal set
        {
            kvv = value;
        }
    }

    /// <summary>
    /// Never returns null: a missing collection is replaced on read by an empty one, which is then
    /// kept.
    /// </summary>
    public global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo> InterratInfo
    {
        get
        {
            // This also covers the setter having been given null, because the next read swaps in
            // an empty collection.
            if (m_interratInfo == null)
            {
                m_interratInfo = new global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo>(new global::System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo>());
            }
            return m_interratInfo;
        }
        internal set
        {
            m_interratInfo = value;
        }
    }

    /// <summary>
    /// Each read advances the shared cursor, so reordering any statement shifts every later field.
    /// Calling Decode again overwrites all properties, including the list.
    /// </summary>
    public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
    {
        // Moves the cursor 24 bits before the first field, so all later offsets are counted from
        // that point.
        cursor.Move(24);
        // One 8-bit unit is read from the frame and copied into a private one-byte buffer. Its bit
        // fields are then unpacked with a separate cursor, without touching the frame cursor.
        uint data = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
        byte[] buffer = new byte[1];
        // The five reads below take 1+1+1+1+4 bits, which uses exactly the 8 bits of the buffer.
        global::NORRIRA.DataModel.Cursor reverseCursor = new global::NORRIRA.DataModel.ReverseCursor(8, true);
        buffer[0] = (byte)(data & 0xFFu);
        SintraIncl = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 1);
        SinterIncl = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 1);
        ShcsIncl = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 1);
        SiratIncl = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 1);
        // Being 4 bits wide, NumIrat ranges from 0 to 15, and it sets how many list elements are
        // decoded at the end.
        NumIrat = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(buffer, reverseCursor, 4);
        // These three signed bytes are read whatever the include flags say, so their positions
        // never depend on the flags.
        Sintra = global::NORRIRA.DataModel.DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
        Sinter = global::NORRIRA.DataModel.DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
        Shcs = global::NORRIRA.DataModel.DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
        qhyst1_s = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        // Above 40 a warning is raised, so 41 warns and 40 does not. The reported span,
        // BitPosition-16 to BitPosition-1, covers the 16 bits just read.
        if (qhyst1_s > 40)
        {
            context.AddRangeFaultWarning(global::System.String.Format(global::NORRIRA.Core.CoreStringResources.Get("Error_Data_QC_Fieldquhyst1_sValueOutOfRange"), qhyst1_s.ToString(global::System.Globalization.CultureInfo.CurrentCulture)), qhyst1_s, global::NORRIRA.Core.CoreStringResources.Get("Warning_Data_QC_Fieldquhyst1_sValueOutOfRangeFrameDescription"), cursor.BitPosition - 16, cursor.BitPosition - 1);
        }
        tresel_ms = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        // Values above 31000 produce a warning over the 16 bits just consumed; the value is stored
        // anyway.
        if (tresel_ms > 31000)
        {
            context.AddRangeFaultWarning(global::System.String.Format(global::NORRIRA.Core.CoreStringResources.Get("Error_Data_QC_Fieldtresel_msValueOutOfRange"), tresel_ms.ToString(global::System.Globalization.CultureInfo.CurrentCulture)), tresel_ms, global::NORRIRA.Core.CoreStringResources.Get("Warning_Data_QC_Fieldtresel_msValueOutOfRangeFrameDescription"), cursor.BitPosition - 16, cursor.BitPosition - 1);
        }
        max_tx_pwr = global::NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
        q_rxlevmin = global::NORRIRA.DataModel.DataBitConverter.ToSByteLittleEndian(frame.Data, cursor);
        // The accepted range is -115 to -25 inclusive, so -116 or -24 warns. The span covers the 8
        // bits just read.
        if (q_rxlevmin < -115 || q_rxlevmin > -25)
        {
            context.AddRangeFaultWarning(global::System.String.Format(global::NORRIRA.Core.CoreStringResources.Get("Error_Data_QC_Fieldq_rxlevminValueOutOfRange"), q_rxlevmin.ToString(global::System.Globalization.CultureInfo.CurrentCulture)), q_rxlevmin, global::NORRIRA.Core.CoreStringResources.Get("Warning_Data_QC_Fieldq_rxlevminValueOutOfRangeFrameDescription"), cursor.BitPosition - 8, cursor.BitPosition - 1);
        }
        // A second packed byte is split the same way, with its own fresh reverse cursor: 7 bits
        // for the offset and then 1 bit for the HCS flag.
        uint offsetData = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
        byte[] offsetBuffer = new byte[1];
        global::NORRIRA.DataModel.Cursor offsetCursor = new global::NORRIRA.DataModel.ReverseCursor(8, true);
        offsetBuffer[0] = (byte)(offsetData & 0xFFu);
        q_rxlevmin_offset = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(offsetBuffer, offsetCursor, 7);
        // Zero is accepted, and any other value must fall between 2 and 16, so 1 and 17 both warn.
        // The frame cursor is already past the whole byte, so the span is its last 7 bit
        // positions.
        if (q_rxlevmin_offset > 0 && (q_rxlevmin_offset < 2 || q_rxlevmin_offset > 16))
        {
            context.AddRangeFaultWarning(global::System.String.Format(global::NORRIRA.Core.CoreStringResources.Get("Error_Data_QC_Fieldq_rxlevmin_offsetValueOutOfRange"), q_rxlevmin_offset.ToString(global::System.Globalization.CultureInfo.CurrentCulture)), q_rxlevmin_offset, global::NORRIRA.Core.CoreStringResources.Get("Warning_Data_QC_Fieldq_rxlevmin_offsetValueOutOfRangeFrameDescription"), cursor.BitPosition - 7, cursor.BitPosition - 1);
        }
        // This must follow the 7-bit read, because it takes the remaining bit from the same
        // offsetCursor.
        hcs_info_incl = (byte)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(offsetBuffer, offsetCursor, 1);
        // The HCS element is decoded whatever hcs_info_incl holds. It starts 120 bits past the
        // cursor's entry position: 24 skipped, plus 8 of flags, 3×8 of signed bytes, 3×16 of
        // 16-bit fields and two more bytes.
        hcsInfo = new global::NORRIRA.Decoder.Messages.Qualcomm.IeHcsInfo();
        hcsInfo.Decode(frame, cursor, context);
        nhcs_n_cr = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        nhcs_t_crmax = global::NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        // Only 0, 30, 60, 120, 180 and 240 are accepted, so for example 90 raises a warning over
        // the 16 bits just read.
        if (nhcs_t_crmax != 0 && nhcs_t_crmax != 30 && nhcs_t_crmax != 60 && nhcs_t_crmax != 120 && nhcs_t_crmax != 180 && nhcs_t_crmax != 240)
        {
            context.AddRangeFaultWarning(global::System.String.Format(global::NORRIRA.Core.CoreStringResources.Get("Error_Data_QC_Fieldnhcs_t_crmaxValueOutOfRange"), new object[1] { nhcs_t_crmax.ToString(global::System.Globalization.CultureInfo.CurrentCulture) }), nhcs_t_crmax, global::NORRIRA.Core.CoreStringResources.Get("Warning_Data_QC_Fieldnhcs_t_crmaxValueOutOfRangeFrameDescription"), cursor.BitPosition - 16, cursor.BitPosition - 1);
        }
        // These four unsigned bytes are stored without any range check.
        nhcs_t_crmaxhyst = global::NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        tresel_scale = global::NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        tresel_interf_scale = global::NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        tresel_irat_scale = global::NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        // The loop count is a copy capped at 16, while the NumIrat property keeps the raw value
        // that was decoded.
        byte numIrat = NumIrat;
        if (NumIrat > 16)
        {
            numIrat = 16;
        }
        global::System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo> list = new global::System.Collections.Generic.List<global::NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo>(numIrat);
        // Each element decodes from the shared cursor and starts where the previous one stopped. A
        // count of zero leaves the list empty.
        for (int i = 0; i < numIrat; i++)
        {
            global::NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo item = new global::NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo();
            item.Decode(frame, cursor, context);
            list.Add(item);
        }
        // The new read-only wrapper replaces any collection left by an earlier Decode or by a
        // getter call.
        InterratInfo = new global::System.Collections.ObjectModel.ReadOnlyCollection<global::NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo>(list);
    }
}
