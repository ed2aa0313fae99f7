/*
 * Decodes a length-prefixed element that ties an EPS bearer identity to a default radio bearer and
 * a list of dedicated radio bearers. Decode reads the length header first, then keeps every later
 * read inside that many bytes. Within that bound it reads the identity, a one-bit enable flag with
 * a seven-bit default bearer id, and then one single-byte entry for each remaining byte. The
 * nested element type splits each of those bytes into a spare bit and a seven-bit id. All
 * properties have internal setters, so their values are set only by decoding inside this assembly.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLtePdcpEpsRBMapping
    {
        #region Members
        /// <summary>
        /// Stays null until Decode or the internal setter assigns it; the getter substitutes an
        /// empty list.
        /// </summary>
        private ReadOnlyCollection<dedicatedRbIdsElement> m_dedicatedRbIds;
        private IeTvpLength1_3 m_ieiLength;
        private byte m_epsId;
        private byte m_defaultRbEnabled;
        private LtePdcpRbId m_defaultRbId;

        #endregion
        #region Properties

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

        public byte EpsId
        {
            get
            {
                return this.m_epsId;
            }
            internal set
            {
                this.m_epsId = value;
            }
        }

        public byte DefaultRbEnabled
        {
            get
            {
                return this.m_defaultRbEnabled;
            }
            internal set
            {
                this.m_defaultRbEnabled = value;
            }
        }

        public LtePdcpRbId defaultRbId
        {
            get
            {
                return this.m_defaultRbId;
            }
            internal set
            {
                this.m_defaultRbId = value;
            }
        }

        public ReadOnlyCollection<dedicatedRbIdsElement> dedicatedRbIds
        {
            get
            {
                // Creating an empty collection here means readers see zero entries rather than
                // null when Decode never ran.
                if (this.m_dedicatedRbIds == null)
                {
                    this.m_dedicatedRbIds = new ReadOnlyCollection<dedicatedRbIdsElement>(new List<dedicatedRbIdsElement>());
                }
                return this.m_dedicatedRbIds;
            }
            internal set
            {
                this.m_dedicatedRbIds = value;
            }
        }
        #endregion

        #region Protected Methods


        #endregion

        #region Public Methods
        #region Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 ieiLength = new IeTvpLength1_3();
            ieiLength.Decode(frame, cursor, context);
            this.IeiLength = ieiLength;

            // The length header is a byte count, so it is multiplied by 8 to give the cursor a
            // limit in bits. The matching pop in the finally block removes the limit even if a
            // nested decode throws.
            cursor.PushBitLimit(this.IeiLength.Length * 8);
            try
            {
                this.EpsId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                // The flag and the default id share one byte: the first bit is read here and the
                // remaining seven on the next line.
                this.DefaultRbEnabled = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.defaultRbId = (LtePdcpRbId)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

                // The first two bytes of the length hold the EPS id and the flag/default-id byte,
                // so each remaining byte is one dedicated entry; a length of 5 gives 3 entries.
                // Math.Max keeps the capacity from going negative when the length is below 2,
                // because List rejects a negative capacity. In that case the loop runs zero times.
                List<dedicatedRbIdsElement> _dedicatedRbIds = new List<dedicatedRbIdsElement>(Math.Max(this.IeiLength.Length - 2, 0));
                for (int i = 0; i < (this.IeiLength.Length - 2); i++)
                {
                    dedicatedRbIdsElement elem = new dedicatedRbIdsElement();
                    elem.Decode(frame, cursor, context);
                    _dedicatedRbIds.Add(elem);
                }

                this.dedicatedRbIds = new ReadOnlyCollection<dedicatedRbIdsElement>(_dedicatedRbIds);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        #endregion
        #endregion
        #region Constructor
        #endregion
        #region Sub Classes
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class dedicatedRbIdsElement
        {
            #region Members
            private byte m_spare;
            private LtePdcpRbId m_dedicatedRbId;
            #endregion

            #region Properties

            public byte Spare
            {
                get
                {
                    return this.m_spare;
                }
                internal set
                {
                    this.m_spare = value;
                }
            }

            public LtePdcpRbId dedicatedRbId
            {
                get
                {
                    return this.m_dedicatedRbId;
                }
                internal set
                {
                    this.m_dedicatedRbId = value;
                }
            }
            #endregion
            #region Protected Methods
            #endregion

            #region Public Methods
            #region Decode
            /// <summary>
            /// Consumes exactly one byte: a single spare bit followed by the seven-bit bearer id,
            /// read in that order.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.dedicatedRbId = (LtePdcpRbId)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }
            #endregion
            #endregion
            #region Constructor
            #endregion
        }
        #endregion




    }
}
