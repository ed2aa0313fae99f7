/*
 * Decodes one fixed-layout assistance record from a frame, followed by a variable-length list of
 * per-satellite entries whose count comes from the record itself. Decode reads thirteen scalar
 * fields in wire order from the shared cursor. It then decodes NUM_SVS IeSVS_1 entries right after
 * them, passing the same frame, cursor and context on so each entry continues where the previous
 * read stopped. Setters are internal, so outside the assembly an instance is filled only by
 * decoding.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Internal;

    /// <summary>
    /// A new instance has every scalar at zero and a list property that returns an empty
    /// collection; Decode overwrites all of them.
    /// </summary>
    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAA_Data
    {
        #region Fields

        /// <summary>
        /// Stays null until Decode or the property getter assigns it.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<IeSVS_1> m_nUM_SVS_ARRAY;
        private UInt32 m_ASSIST_GPS_MS;
        private UInt32 m_DELTA_TIME_MS;
        private byte m_NUM_SVS;
        private byte m_TIME_OF_APP;
        private byte m_DOPP_INCL;
        private byte m_ADD_DOPP_INCL;
        private byte m_CODE_PH_INCL;
        private UInt16 m_REF_PN;
        private byte m_AZ_EL_INCL;
        private byte m_PRIVATE_1;
        private UInt32 m_PRIVATE_2;
        private UInt32 m_RESERVED_1;
        private UInt32 m_RESERVED_2;

        #endregion Fields

        #region Properties

        public UInt32 ASSIST_GPS_MS
        {
            get
            {
                return this.m_ASSIST_GPS_MS;
            }
            internal set
            {
                this.m_ASSIST_GPS_MS = value;
            }
        }

        public UInt32 DELTA_TIME_MS
        {
            get
            {
                return this.m_DELTA_TIME_MS;
            }
            internal set
            {
                this.m_DELTA_TIME_MS = value;
            }
        }

        public byte NUM_SVS
        {
            get
            {
                return this.m_NUM_SVS;
            }
            internal set
            {
                this.m_NUM_SVS = value;
            }
        }

        public byte TIME_OF_APP
        {
            get
            {
                return this.m_TIME_OF_APP;
            }
            internal set
            {
                this.m_TIME_OF_APP = value;
            }
        }

        public byte DOPP_INCL
        {
            get
            {
                return this.m_DOPP_INCL;
            }
            internal set
            {
                this.m_DOPP_INCL = value;
            }
        }

        public byte ADD_DOPP_INCL
        {
            get
            {
                return this.m_ADD_DOPP_INCL;
            }
            internal set
            {
                this.m_ADD_DOPP_INCL = value;
            }
        }

        public byte CODE_PH_INCL
        {
            get
            {
                return this.m_CODE_PH_INCL;
            }
            internal set
            {
                this.m_CODE_PH_INCL = value;
            }
        }

        public UInt16 REF_PN
        {
            get
            {
                return this.m_REF_PN;
            }
            internal set
            {
                this.m_REF_PN = value;
            }
        }

        public byte AZ_EL_INCL
        {
            get
            {
                return this.m_AZ_EL_INCL;
            }
            internal set
            {
                this.m_AZ_EL_INCL = value;
            }
        }

        public byte PRIVATE_1
        {
            get
            {
                return this.m_PRIVATE_1;
            }
            internal set
            {
                this.m_PRIVATE_1 = value;
            }
        }

        public UInt32 PRIVATE_2
        {
            get
            {
                return this.m_PRIVATE_2;
            }
            internal set
            {
                this.m_PRIVATE_2 = value;
            }
        }

        public UInt32 RESERVED_1
        {
            get
            {
                return this.m_RESERVED_1;
            }
            internal set
            {
                this.m_RESERVED_1 = value;
            }
        }

        public UInt32 RESERVED_2
        {
            get
            {
                return this.m_RESERVED_2;
            }
            internal set
            {
                this.m_RESERVED_2 = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeSVS_1> NUM_SVS_ARRAY
        {
            get
            {
                // Creates an empty read-only list on first access before Decode, so reading the
                // count on a fresh instance gives 0 rather than a NullReferenceException.
                if (this.m_nUM_SVS_ARRAY == null)
                {
                    this.m_nUM_SVS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeSVS_1>((System.Collections.Generic.IList<IeSVS_1>)new System.Collections.Generic.List<IeSVS_1>());
                }
                return this.m_nUM_SVS_ARRAY;
            }
            internal set
            {
                this.m_nUM_SVS_ARRAY = value;
            }
        }

        #endregion Properties

        #region Methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The fixed part is 29 bytes in this order: two 32-bit values (8), five single bytes
            // (13), the 16-bit REF_PN (15), two more bytes (17), and three 32-bit values (29);
            // reordering these calls shifts every later field.
            this.ASSIST_GPS_MS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.DELTA_TIME_MS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // NUM_SVS must be read before the loop below, since it alone decides how many
            // satellite entries follow the fixed part.
            this.NUM_SVS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TIME_OF_APP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.DOPP_INCL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ADD_DOPP_INCL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.CODE_PH_INCL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // REF_PN is the only 16-bit field and is little-endian like the 32-bit ones; single
            // bytes use the big-endian helper, where byte order makes no difference.
            this.REF_PN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.AZ_EL_INCL = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PRIVATE_1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PRIVATE_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RESERVED_1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RESERVED_2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // NUM_SVS
            List<IeSVS_1> listOut = new List<IeSVS_1>(NUM_SVS <= 256 ? (int)NUM_SVS : 256);
            // Each entry decodes from the cursor position left by the previous one, so entries sit
            // back to back after RESERVED_2. With NUM_SVS = 0 the loop does not run and nothing
            // past the fixed 29 bytes is read.
            for (int index = 0; index < 256 && index < NUM_SVS; index++)
            {
                // Parse NUM_SVS.
                IeSVS_1 cOut = new IeSVS_1();
                cOut.Decode(frame, cursor, context);
                listOut.Add(cOut);
            }
            // The list is wrapped only after the loop finishes, replacing any collection from an
            // earlier Decode. If an entry throws, the previous list stays in place.
            this.NUM_SVS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeSVS_1>((System.Collections.Generic.IList<IeSVS_1>)listOut);
        }

        public IeAA_Data()
        {
        }

        #endregion Methods
    }
}
