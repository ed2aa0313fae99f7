namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;


    /// <summary>
    /// TD-SCDMA RACH configuration data.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTdscdmaRachConfigurationContentsVersion1
    {

        private byte m_maxNumPreambleCycles = 0;
        private byte m_minBackoff = 0;
        private byte m_maxBackoff = 0;
        private byte m_numASC = 0;
        private ReadOnlyCollection<AscInfoElement> m_ascInfo;

        /// <summary>
        /// Gets the MaxNumPreambleCycles.
        /// </summary>
        public byte MaxNumPreambleCycles
        {
            get
            {
                return this.m_maxNumPreambleCycles;
            }
            internal set
            {
                this.m_maxNumPreambleCycles = value;
            }
        }

        /// <summary>
        /// Gets the MinBackoff.
        /// </summary>
        public byte MinBackoff
        {
            get
            {
                return this.m_minBackoff;
            }
            internal set
            {
                this.m_minBackoff = value;
            }
        }

        /// <summary>
        /// Gets the MaxBackoff.
        /// </summary>
        public byte MaxBackoff
        {
            get
            {
                return this.m_maxBackoff;
            }
            internal set
            {
                this.m_maxBackoff = value;
            }
        }

        /// <summary>
        /// Gets the NumASC.
        /// </summary>
        public byte NumAsc
        {
            get { return m_numASC; }
            internal set { m_numASC = value; }
        }

        /// <summary>
        /// Gets the Asc_info.
        /// </summary>
        public ReadOnlyCollection<AscInfoElement> AscInfo
        {
            get
            {
                if (m_ascInfo == null)
                {
                    m_ascInfo = new ReadOnlyCollection<AscInfoElement>(new List<AscInfoElement>());
                }
                return m_ascInfo;
            }
            internal set { m_ascInfo = value; }
        }

        /// <summary>
        /// Decode all fields
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //MaxNumPreambleCycles
            MaxNumPreambleCycles = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            ///-   Max_Num_Preamble_Cycles - This indicates the maximum number of RACH
            //attempts allowed. The number of Preamble cycles can go from 1 to 32.
            if (MaxNumPreambleCycles > 32)
            {
                context.AddRangeFaultWarning("Max_Num_Preamble_Cycles", MaxNumPreambleCycles, "Temp: Value is out of range (0 - 32)",
                    cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            //MinBackoff
            MinBackoff = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            ///-   Min_Backoff - This defines the minimum backoff (in backoff steps) between the
            //cycles of the RACH access attempts.
            if (this.MinBackoff > 50)
            {
                context.AddRangeFaultWarning("Min Backoff", this.MinBackoff, "Temp: Value is out of range(max 50)",
                    cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            //MaxBackoff
            MaxBackoff = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            ///- Max_Backoff - This defines the maximum backoff (in backoff steps) between
            //the cycles of the RACH access attempts.
            if (this.MaxBackoff > 50)
            {
                context.AddRangeFaultWarning("Max Backoff", this.MaxBackoff, "Temp: Value is out of range(max 50)",
                    cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            //Num_ASC
            NumAsc = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

            ///-   NUM_ASC - This is the total number of ASC indices which can be associated
            //with each TTI length
            //Val<<4
            //0 1	5 ms TTI
            //1 2	10ms TTI
            //2 3	20 ms TTI
            //3 4	40 ms TTI
            if (this.NumAsc > 7)
            {
                context.AddRangeFaultWarning("NUM_ASC", this.NumAsc, "Temp: Value is out of range (max 7)",
                    cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            List<IeQualcommTdscdmaRachConfigurationContentsVersion1.AscInfoElement> lstASCInfo;
            int availableBytes;
            availableBytes = NumAsc > 7 ? 7 : (NumAsc);

            lstASCInfo = new List<IeQualcommTdscdmaRachConfigurationContentsVersion1.AscInfoElement>(availableBytes);

            for (int i = 0; (i < 7 && i < NumAsc); i++)
            {
                AscInfoElement info = new AscInfoElement();

                info.Decode(frame, cursor, context);

                lstASCInfo.Add(info);
            }

            AscInfo = new ReadOnlyCollection<AscInfoElement>(lstASCInfo);
        }

        #region Element Classes
        /// <summary>
        /// A single inner element of IeQualcommTdscdmaRachConfigurationContentsVersion1
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class AscInfoElement
        {
            private byte m_Identifier = 0;
            private byte m_Persistence = 0;

            /// <summary>
            /// ASC_ID - ASC Identifier/Index - This is the identifier for each ASC.
            /// </summary>
            public byte Identifier
            {
                get { return this.m_Identifier; }
                internal set { this.m_Identifier = value; }
            }

            /// <summary>
            ///ASC_Persistence_Value - This defines the probability with
            ///which the UE will try to use the corresponding ASC.
            /// </summary>
            public byte Persistence
            {
                get { return this.m_Persistence; }
                internal set { this.m_Persistence = value; }
            }

            /// <summary>
            /// Decode all fields
            /// </summary>
            /// <param name="frame"></param>
            /// <param name="cursor"></param>
            /// <param name="context"></param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                //Identifier
                this.Identifier = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

                if (this.Identifier > 7)
                {
                    context.AddRangeFaultWarning("ASC_ID", this.Identifier, "Temp: Value is out of range (max 7)",
                        cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                //Persistence
                this.Persistence = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

                if (this.Persistence > 100)
                {
                    context.AddRangeFaultWarning("ASC_Persistence_Value", this.Persistence, "Temp: Value is out of range(max 10)",
                        cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
            }
        }
        #endregion Element Classes
    }
}
