using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Norvelio
{
    /// <summary>
    /// Represents an GSM Channel Description information IE.
    /// <br>Symbol: <c>Ie_GSM_Channel_D</c></br>
    /// <br>Source: <c>24020_EX_IUB_SYS_NBAP_STD_customized_interface_20070308.xls</c></br>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeGsmChannelDescription
    {
        private byte m_hopping;
        private TagNotHopping m_optionalNotHopping;
        private TagHopping m_optionalHopping;

        /// <summary>
        /// Gets a value indicating whether hopping is permitted.
        /// <br>Symbol: <c>Hopping</c></br>
        /// </summary>
        public byte Hopping
        {
            get
            {
                return m_hopping;
            }
            internal set
            {
                m_hopping = value;
            }
        }

        /// <summary>
        /// Gets the if Hopping is not permitted.
        /// <br>Symbol: <c>NOT_HOPPING</c></br>
        /// </summary>
        public TagNotHopping OptionalNotHopping
        {
            get
            {
                return m_optionalNotHopping;
            }
            internal set
            {
                m_optionalNotHopping = value;
            }
        }

        /// <summary>
        /// Gets the content if Hopping is permitted.
        /// </summary>
        public TagHopping OptionalHopping
        {
            get
            {
                return m_optionalHopping;
            }
            internal set
            {
                m_optionalHopping = value;
            }
        }


        /// <summary>
        /// Decodes the specified data.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decode context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The Hopping byte selects which of two layouts follows. Zero selects the non-hopping
            // layout, a single ARFCN, and any nonzero value, not only 1, selects the hopping
            // layout.
            this.Hopping = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Hopping == 0)
            {
                // Only one of OptionalNotHopping and OptionalHopping is assigned per decode. The
                // other is left untouched, so on a new instance it is null. Callers must check
                // Hopping, or test for null, before using either.
                TagNotHopping notHopping = new TagNotHopping();
                notHopping.Decode(frame, cursor, context);
                this.OptionalNotHopping = notHopping;
            }
            else
            {
                TagHopping hopping = new TagHopping();
                hopping.Decode(frame, cursor, context);
                this.OptionalHopping = hopping;
            }
        }

        /// <summary>
        /// Represents content of hopping condition is that it is not permitted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagNotHopping
        {
            private ushort m_arfcn;

            /// <summary>
            /// Gets the ARFCN.
            /// <br>Symbol: <c>ARFCN</c></br>
            /// <br>Minimum Range: <c> 1</c></br>
            /// <br>Maximum Range: <c>1024</c></br>
            /// </summary>
            public ushort Arfcn
            {
                get
                {
                    return m_arfcn;
                }
                internal set
                {
                    m_arfcn = value;
                }
            }

            /// <summary>
            /// Decodes the specified data.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The decode context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // The non-hopping content is exactly two bytes.
                this.Arfcn = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }

        /// <summary>
        /// Represents the content when the hopping condition is that it is allowed.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [global::System.SerializableAttribute()]
        public class TagHopping
        {
            private byte m_numHopping;
            private ReadOnlyCollection<ushort> m_hoppingChannelList;
            private byte m_numCellAllocation;
            private ReadOnlyCollection<ushort> m_cellAllocationChannelList;
            private byte m_maio;
            private byte m_hsn;

            /// <summary>
            /// Gets the maximum number of RF frequency to be used for hopping.
            /// <br>Symbol: <c>NumHopping</c></br>
            /// <br>Minimum Range: <c> 1</c></br>
            /// <br>Maximum Range: <c>64</c></br>
            /// </summary>
            public byte NumHopping
            {
                get
                {
                    return m_numHopping;
                }
                internal set
                {
                    m_numHopping = value;
                }
            }

            /// <summary>
            /// Gets the RF hopping channel list.
            /// <br>Symbol: <c>ARFCN</c></br>
            /// <br>Minimum Range: <c> 1</c></br>
            /// <br>Maximum Range: <c>1024</c></br>
            /// </summary>
            public ReadOnlyCollection<ushort> HoppingChannelList
            {
                get
                {
                    // Returns an empty list instead of null when nothing has been assigned, for
                    // example on an instance that has not been decoded yet.
                    if (m_hoppingChannelList == null)
                    {
                        m_hoppingChannelList = new ReadOnlyCollection<ushort>(new List<ushort>());
                    }

                    return m_hoppingChannelList;
                }
                internal set
                {
                    m_hoppingChannelList = value;
                }
            }

            /// <summary>
            /// Gets the number of RF channel defined in the cell allocation.
            /// <br>Symbol: <c>NumCellAllocation</c></br>
            /// <br>Minimum Range: <c> 1</c></br>
            /// <br>Maximum Range: <c>64</c></br>
            /// </summary>
            public byte NumCellAllocation
            {
                get
                {
                    return m_numCellAllocation;
                }
                internal set
                {
                    m_numCellAllocation = value;
                }
            }

            /// <summary>
            /// Gets the list of ARFCN used in the cell allocation.
            /// <br>Symbol: <c>ARFCN</c></br>
            /// <br>Minimum Range: <c> 1</c></br>
            /// <br>Maximum Range: <c>1024</c></br>
            /// </summary>
            public ReadOnlyCollection<ushort> CellAllocationChannelList
            {
                get
                {
                    // As with HoppingChannelList, an undecoded instance yields an empty list
                    // rather than null.
                    if (m_cellAllocationChannelList == null)
                    {
                        m_cellAllocationChannelList = new ReadOnlyCollection<ushort>(new List<ushort>());
                    }

                    return m_cellAllocationChannelList;
                }
                internal set
                {
                    m_cellAllocationChannelList = value;
                }
            }

            /// <summary>
            /// Gets the Mobile allocation index offset.
            /// <br>Symbol: <c>MAIO</c></br>
            /// </summary>
            public byte Maio
            {
                get
                {
                    return m_maio;
                }
                internal set
                {
                    m_maio = value;
                }
            }

            /// <summary>
            /// Gets the Hopping Sequence Number.
            /// <br>Symbol: <c>HSN</c></br>
            /// <br>Minimum Range: <c>1</c></br>
            /// <br>Maximum Range: <c>64</c></br>
            /// </summary>
            public byte Hsn
            {
                get
                {
                    return m_hsn;
                }
                internal set
                {
                    m_hsn = value;
                }
            }

            /// <summary>
            /// Decodes the specified data.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The decode context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // NumHopping counts the 16-bit ARFCN entries that follow. For example, a count of
                // 3 consumes 1 + 6 bytes.
                this.NumHopping = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<ushort> hoppingChannelList = new List<ushort>(this.NumHopping);
                // Exactly NumHopping entries are read. A count of 0 gives an empty list and reads
                // nothing more before NumCellAllocation.
                for (int i = 0; i < 256 && i < this.NumHopping; i++)
                {
                    hoppingChannelList.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }

                // The wrapper is the only reference to the local list, so the decoded entries
                // cannot be changed through the property.
                this.HoppingChannelList = new ReadOnlyCollection<ushort>(hoppingChannelList);
                // NumCellAllocation comes directly after the last hopping entry, so its position
                // depends on NumHopping. The whole hopping content is 4 + 2 × (NumHopping +
                // NumCellAllocation) bytes. For example, 2 hopping and 3 allocation entries take
                // 14 bytes.
                this.NumCellAllocation = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                List<ushort> cellAllocationChannelList = new List<ushort>(this.NumCellAllocation);
                for (int i = 0; i < 256 && i < this.NumCellAllocation; i++)
                {
                    cellAllocationChannelList.Add(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
                }

                this.CellAllocationChannelList = new ReadOnlyCollection<ushort>(cellAllocationChannelList);
                // MAIO and HSN are single bytes that come only after both lists, so a wrong list
                // count shifts both of them.
                this.Maio = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.Hsn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
