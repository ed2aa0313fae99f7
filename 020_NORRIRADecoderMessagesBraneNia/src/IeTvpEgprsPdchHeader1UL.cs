namespace NORRIRA.Decoder.Messages.BraneNia
{

    /// <summary>
    /// Information Element TvpEgprsPdchHeader1UL.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.SerializableAttribute()]
    public class IeTvpEgprsPdchHeader1UL
    {

        /// <summary>
        /// This element is used by the system to hold the value of the field 'TFI_1' : TFI Of Ul Tfi Array. 
        /// </summary>
        private byte m_tfi1;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'CountdownValue' : Countdown Value. 
        /// </summary>
        private byte m_countdownValue;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'SI' : Stall Indicator. 
        /// </summary>
        private byte m_si;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'R' : Reservation Period. 
        /// </summary>
        private byte m_r;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'BSN1_1' : Bsn Of Ul Tfi Array. 
        /// </summary>
        private byte m_bsn1_1;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'TFI_2' : TFI Of Ul Tfi Array. 
        /// </summary>
        private byte m_tfi2;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'BSN2_1' : Bsn Of Ul Tfi Array. 
        /// </summary>
        private byte m_bsn2_1;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'BSN1_2' : Bsn Of Ul Tfi Array. 
        /// </summary>
        private byte m_bsn1_2;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'BSN2_2' : Bsn Of Ul Tfi Array. 
        /// </summary>
        private byte m_bsn2_2;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'Spare_1' : Spare. 
        /// </summary>
        private byte m_spare1;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'PI' : Power Indicator. 
        /// </summary>
        private byte m_pi;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'RSB' : Retry Sequence Number. 
        /// </summary>
        private byte m_rsb;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'CPS' : Coding And Puncturing Scheme. 
        /// </summary>
        private byte m_cps;

        /// <summary>
        /// This element is used by the system to hold the value of the field 'Spare_2' : Spare. 
        /// </summary>
        private byte m_spare2;

        /// <summary>
        /// Gets TFI Of Ul Tfi Array.
        /// </summary>
        public byte TFI_1
        {
            get
            {
                return this.m_tfi1;
            }
            // Outside this assembly every field here can only be read; Decode fills them.
            internal set
            {
                this.m_tfi1 = value;
            }
        }

        /// <summary>
        /// Gets Countdown Value.
        /// </summary>
        public byte CountdownValue
        {
            get
            {
                return this.m_countdownValue;
            }
            internal set
            {
                this.m_countdownValue = value;
            }
        }

        /// <summary>
        /// Gets Stall Indicator.
        /// </summary>
        public byte SI
        {
            get
            {
                return this.m_si;
            }
            internal set
            {
                this.m_si = value;
            }
        }

        /// <summary>
        /// Gets Reservation Period.
        /// </summary>
        public byte R
        {
            get
            {
                return this.m_r;
            }
            internal set
            {
                this.m_r = value;
            }
        }

        /// <summary>
        /// Gets Bsn Of Ul Tfi Array.
        /// </summary>
        public byte BSN1_1
        {
            get
            {
                return this.m_bsn1_1;
            }
            internal set
            {
                this.m_bsn1_1 = value;
            }
        }

        /// <summary>
        /// Gets TFI Of Ul Tfi Array.
        /// </summary>
        public byte TFI_2
        {
            get
            {
                return this.m_tfi2;
            }
            internal set
            {
                this.m_tfi2 = value;
            }
        }

        /// <summary>
        /// Gets Bsn Of Ul Tfi Array.
        /// </summary>
        public byte BSN2_1
        {
            get
            {
                return this.m_bsn2_1;
            }
            internal set
            {
                this.m_bsn2_1 = value;
            }
        }

        /// <summary>
        /// Gets Bsn Of Ul Tfi Array.
        /// </summary>
        public byte BSN1_2
        {
            get
            {
                return this.m_bsn1_2;
            }
            internal set
            {
                this.m_bsn1_2 = value;
            }
        }

        /// <summary>
        /// Gets Bsn Of Ul Tfi Array.
        /// </summary>
        public byte BSN2_2
        {
            get
            {
                return this.m_bsn2_2;
            }
            internal set
            {
                this.m_bsn2_2 = value;
            }
        }

        /// <summary>
        /// Gets Spare.
        /// </summary>
        public byte Spare_1
        {
            get
            {
                return this.m_spare1;
            }
            internal set
            {
                this.m_spare1 = value;
            }
        }

        /// <summary>
        /// Gets Power Indicator.
        /// </summary>
        public byte PI
        {
            get
            {
                return this.m_pi;
            }
            internal set
            {
                this.m_pi = value;
            }
        }

        /// <summary>
        /// Gets Retry Sequence Number.
        /// </summary>
        public byte RSB
        {
            get
            {
                return this.m_rsb;
            }
            internal set
            {
                this.m_rsb = value;
            }
        }

        /// <summary>
        /// Gets Coding And Puncturing Scheme.
        /// </summary>
        public byte CPS
        {
            get
            {
                return this.m_cps;
            }
            internal set
            {
                this.m_cps = value;
            }
        }

        /// <summary>
        /// Gets Spare.
        /// </summary>
        public byte Spare_2
        {
            get
            {
                return this.m_spare2;
            }
            internal set
            {
                this.m_spare2 = value;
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
            // Fields are read in declaration order from the shared cursor, so each read starts
            // where the one before it ended; reordering a line or changing a width shifts every
            // later field. The numbers passed here are bit widths. Each result is cast to byte,
            // which keeps the value whole because none of these widths exceeds 6 bits. A 2-bit
            // field holds 0 to 3, a 5-bit field 0 to 31 and a 6-bit field 0 to 63.
            this.TFI_1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            // Countdown Value takes 4 bits, so it ranges from 0 to 15.
            this.CountdownValue = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.SI = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.R = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            // BSN1_1 here and BSN1_2 below are stored as separate pieces of 5 and 6 bits, and this
            // method does not join them.
            this.BSN1_1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            // TFI_2 is kept apart from the 2-bit TFI_1 read earlier, and no combined TFI value is
            // built here.
            this.TFI_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            // BSN2_1 takes 2 bits and BSN2_2 follows as a byte; both are kept as read, without
            // being joined.
            this.BSN2_1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.BSN1_2 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            // This read passes no width, unlike the others, so how many bits it takes is set by
            // ToByteBigEndian itself.
            this.BSN2_2 = (NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            // The spare bit is still read so that the cursor moves past it; dropping this line
            // would shift PI, RSB and CPS.
            this.Spare_1 = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.PI = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.RSB = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.CPS = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            // The trailing spare is read so the cursor ends past this whole element; removing it
            // would move where the caller's next read begins.
            this.Spare_2 = (NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor));
        }
    }
}
