namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommIS2000StatusContents
    {
        public byte RF_MODE { get; internal set; }
        public byte BAND_CLASS { get; internal set; }
        public ushort CDMA_RX_STATE { get; internal set; }
        public byte CDMA_GOOD_FRAMES { get; internal set; }
        public ushort ANALOG_CORRECTED_FRAMES { get; internal set; }
        public ushort ANALOG_BAD_FRAMES { get; internal set; }
        public ushort ANALOG_WORD_SYNCS { get; internal set; }
        public ushort ENTRY_REASON { get; internal set;}
        public ushort CURR_CHAN { get; internal set;}
        public ushort SID { get; internal set;}
        public ushort NID { get; internal set;}
        public ushort LOCAID { get; internal set;}
        public ushort RSSI { get; internal set;}
        public byte POWER { get; internal set;}
        public byte NUM_PILOTS { get; internal set;}

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagActiveSetPilots
        {
            private ReadOnlyCollection<IeActiveSet> m_activeSetArray;

            public ReadOnlyCollection<IeActiveSet> ActiveSetArray
            {
                get
                {
                    if (m_activeSetArray == null)
                    {
                        m_activeSetArray = new ReadOnlyCollection<IeActiveSet>(new List<IeActiveSet>());
                    }
                    return m_activeSetArray;
                }
                internal set
                {
                    m_activeSetArray = value;
                }
            }

            public IeActiveSetArraySkip skipArray { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_PILOTS)
            {
                int i;

                // performance improvement : setting the capacity of the list
                int _active_set_array_id_capacity;

                if (NUM_PILOTS > 256)
                {
                    _active_set_array_id_capacity = 256;
                }
                else
                {
                    _active_set_array_id_capacity = NUM_PILOTS;
                }
                List<IeActiveSet> list = new List<IeActiveSet>(_active_set_array_id_capacity);

                for (i = 0; (i < NUM_PILOTS) && (i < 256);i++)
                {
                    IeActiveSet item = new IeActiveSet();
                    item.Decode(frame, cursor, context);
                    list.Add(item);
                }

                ActiveSetArray = new ReadOnlyCollection<IeActiveSet>(list);

                IeActiveSetArraySkip tempskipArray = new IeActiveSetArraySkip();
                tempskipArray.Decode(frame, cursor, context, NUM_PILOTS);

                skipArray = tempskipArray;
            }
        }

        public TagActiveSetPilots OptionalActiveSetPilots { get; internal set; }

        public byte CONTROL_HOLD_ENABLE { get; internal set;}
        public byte CONTROL_HOLD_GATING_RATE { get; internal set;}

        public byte FSCH_RATE { get; internal set;}    
        public byte RSCH_ACTIVE{ get; internal set;}
        public byte RSCH_RATE{ get; internal set;}
        public byte RSCH_WALSH_ID{ get; internal set;}
        public byte BS_P_REV{ get; internal set;}
    
        public byte FCH_FOR_RC{ get; internal set;}
        public byte FCH_REV_RC{ get; internal set;}
        public byte DCCH_FOR_RC{ get; internal set;}
        public byte DCCH_REV_RC{ get; internal set;}
        public byte SCH_FOR_RC { get; internal set;}
        public byte SCH_REV_RC { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RF_MODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            BAND_CLASS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CDMA_RX_STATE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CDMA_GOOD_FRAMES = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                ANALOG_CORRECTED_FRAMES = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ANALOG_BAD_FRAMES = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ANALOG_WORD_SYNCS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ENTRY_REASON = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                CURR_CHAN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                SID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                NID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                LOCAID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                RSSI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                POWER = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                NUM_PILOTS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (NUM_PILOTS <= 6)
                {
                    TagActiveSetPilots ActiveSetPilots = new TagActiveSetPilots();
                    ActiveSetPilots.Decode(frame, cursor, context, NUM_PILOTS);
                    OptionalActiveSetPilots = ActiveSetPilots;
                }
                else
                {
                    cursor.Move(90 * 8);
                }

                CONTROL_HOLD_ENABLE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                CONTROL_HOLD_GATING_RATE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                FSCH_RATE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RSCH_ACTIVE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RSCH_RATE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                RSCH_WALSH_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                BS_P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                FCH_FOR_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                FCH_REV_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DCCH_FOR_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                DCCH_REV_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SCH_FOR_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SCH_REV_RC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
