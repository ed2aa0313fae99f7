using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// IE description for MPH_WCDMA_MEASUREMENT_INFORMATION_REPORT.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMphMeasurementReport_WcdmaNeighbor2
    {

        /// <summary>
        /// This element is used by the system to hold the value of the field 'IeiLength' : IE Length (8-16).
        /// </summary>
        private IeTvpLength1_3 m_ieiLength;

        /// <summary>
        /// This is a collection that holds the list of repeated fields 'Neighbors':
        /// </summary>
        private ReadOnlyCollection<NeighborsElement> m_neighbors;

        /// <summary>
        /// Gets IE Length (8-16).
        /// </summary>
        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return this.m_ieiLength;
            }
            internal set
            {
                this.m_ieiLength = value;
            }
        }

        /// <summary>
        /// Gets Repeating element.
        /// </summary>
        public ReadOnlyCollection<NeighborsElement> Neighbors
        {
            get
            {
                // Readers get an empty collection instead of null, both before Decode runs and
                // after null has been assigned.
                if ((this.m_neighbors == null))
                {
                    this.m_neighbors = new ReadOnlyCollection<NeighborsElement>(new List<NeighborsElement>());
                }
                return this.m_neighbors;
            }
            internal set
            {
                this.m_neighbors = value;
            }
        }

        /// <summary>
        /// This methods decodes a IE from a stream.
        /// </summary>
        /// <param name="frame">
        /// A DataFrame.
        /// </param>
        /// <param name="cursor">
        /// A Cursor.
        /// </param>
        /// <param name="context">
        /// A DecoderContext.
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The length element is decoded before the limit is pushed, so its own bits fall
            // outside the window that bounds the neighbour list.
            IeTvpLength1_3 __ie = new IeTvpLength1_3();
            __ie.Decode(frame, cursor, context);
            this.IeiLength = __ie;
            // Length counts bytes, so it is turned into bits: a length of 12 gives a 96-bit
            // window, and BitsLeft below is measured within it.
            cursor.PushBitLimit((this.IeiLength.Length * 8));
            // The finally block pops the limit even if an item throws, so the caller's cursor
            // never keeps this element's window.
            try
            {
                // The capacity matches the 32-item cap in the loop, so the list never has to grow.
                List<NeighborsElement> __list = new List<NeighborsElement>(32);
                // At most 32 neighbours are read, and a new one starts only while at least 48 bits
                // remain. A shorter tail is left unread. With a 96-bit window and 48-bit items,
                // exactly two items are read.
                for (int __i = 0; ((__i < 32)
                            && (cursor.BitsLeft > 47)); __i = (__i + 1))
                {
                    NeighborsElement __item = new NeighborsElement();
                    __item.Decode(frame, cursor, context);
                    __list.Add(__item);
                }
                // Neighbors is replaced only after the whole loop succeeds; if an item throws, the
                // property keeps its earlier value.
                this.Neighbors = new ReadOnlyCollection<NeighborsElement>(__list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        /// <summary>
        /// Class holding the repeating element.
        /// </summary>
        [global::System.SerializableAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class NeighborsElement
        {

            /// <summary>
            /// This element is used by the system to hold the value of the field 'UARFCN' : UARFCN.
            /// </summary>
            private ushort m_uarfcn;

            /// <summary>
            /// This element is used by the system to hold the value of the field 'ScramblingCode' : Scrambling Code.
            /// </summary>
            private ushort m_scramblingCode;

            /// <summary>
            /// This element is used by the system to hold the value of the field 'Rscp' : RSCP.
            /// </summary>
            private IeRscpValue8Bit m_rscp;

            /// <summary>
            /// This element is used by the system to hold the value of the field 'OptionalincludedInMesurementReport' : Optional (included in Measurement report).
            /// </summary>
            private IeDummyIE m_optionalincludedInMesurementReport;

            /// <summary>
            /// This element is used by the system to hold the value of the field 'EcNo' : Ec/No.
            /// </summary>
            private IeEcNoValue7Bit m_ecNo;

            /// <summary>
            /// Gets UARFCN.
            /// </summary>
            public ushort UARFCN
            {
                get
                {
                    return this.m_uarfcn;
                }
                internal set
                {
                    this.m_uarfcn = value;
                }
            }

            /// <summary>
            /// Gets Scrambling Code.
            /// </summary>
            public ushort ScramblingCode
            {
                get
                {
                    return this.m_scramblingCode;
                }
                internal set
                {
                    this.m_scramblingCode = value;
                }
            }

            /// <summary>
            /// Gets RSCP.
            /// </summary>
            public IeRscpValue8Bit Rscp
            {
                get
                {
                    return this.m_rscp;
                }
                internal set
                {
                    this.m_rscp = value;
                }
            }

            /// <summary>
            /// Gets Optional (included in Measurement report).
            /// </summary>
            public IeDummyIE OptionalincludedInMesurementReport
            {
                get
                {
                    return this.m_optionalincludedInMesurementReport;
                }
                internal set
                {
                    this.m_optionalincludedInMesurementReport = value;
                }
            }

            /// <summary>
            /// Gets Ec/No.
            /// </summary>
            public IeEcNoValue7Bit EcNo
            {
                get
                {
                    return this.m_ecNo;
                }
                internal set
                {
                    this.m_ecNo = value;
                }
            }

            /// <summary>
            /// This methods decodes a IE from a stream.
            /// </summary>
            /// <param name="frame">
            /// A DataFrame.
            /// </param>
            /// <param name="cursor">
            /// A Cursor.
            /// </param>
            /// <param name="context">
            /// A DecoderContext.
            /// </param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // UARFCN and then ScramblingCode are read as 16-bit big-endian values, ahead of
                // Rscp.
                this.UARFCN = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.ScramblingCode = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                IeRscpValue8Bit __rscp = new IeRscpValue8Bit();
                __rscp.Decode(frame, cursor, context);
                this.Rscp = __rscp;
                // One presence bit is always consumed. The optional element is decoded only when
                // that bit is 1; otherwise the property stays null and the next bits go to EcNo.
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
                {
                    IeDummyIE __dummy = new IeDummyIE();
                    __dummy.Decode(frame, cursor, context);
                    this.OptionalincludedInMesurementReport = __dummy;
                }
                // EcNo is read whether or not the optional element was present.
                IeEcNoValue7Bit __ecNo = new IeEcNoValue7Bit();
                __ecNo.Decode(frame, cursor, context);
                this.EcNo = __ecNo;
            }
        }
    }
}
