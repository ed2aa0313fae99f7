using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Drt
{
    // IeUlMapAasSdmaEncDataUnion
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapAasSdmaEncDataUnion
    {
        private IeAasSdmaEncodingMode m_determinator;

        private IeUlMapEncodingDataNoHarq m_noHarq;

        private IeUlMapEncodingDataHarqChase m_harqChase;

        private IeUlMapEncodingDataHarqIr m_harqIr;

        private IeUlMapEncodingDataHarqCcIr m_harqCcIr;







        /// <summary>
        /// Determinator/selector field for union
        /// 
        /// </summary>
        public IeAasSdmaEncodingMode determinator
        {
            get
            {
                return this.m_determinator;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_determinator = value;
            }
        }
        /// <summary>
        /// NO HARQ
        /// </summary>
        public IeUlMapEncodingDataNoHarq NoHarq
        {
            get
            {
                return this.m_noHarq;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_noHarq = value;
            }
        }
        /// <summary>
        /// HARQ CHASE
        /// </summary>
        public IeUlMapEncodingDataHarqChase HarqChase
        {
            get
            {
                return this.m_harqChase;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_harqChase = value;
            }
        }
        /// <summary>
        /// HARQ INCREMENTAL REDUANCY
        /// </summary>
        public IeUlMapEncodingDataHarqIr HarqIr
        {
            get
            {
                return this.m_harqIr;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_harqIr = value;
            }
        }
        /// <summary>
        /// HARQ CC INCREMENTAL REDUANCY
        /// </summary>
        public IeUlMapEncodingDataHarqCcIr HarqCcIr
        {
            get
            {
                return this.m_harqCcIr;
            }

            internal set
            {
                // Validation rule
                // None

                // Assign the value
                this.m_harqCcIr = value;
            }
        }
        /// <summary>
        /// Decode the raw data frame into IeUlMapAasSdmaEncDataUnion
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode determinator of Union and set to field. 
            IeAasSdmaEncodingMode determinator = new IeAasSdmaEncodingMode();

            determinator.Decode(frame, cursor, context);
            this.determinator = determinator;

            // Decode NoHarq

            IeUlMapEncodingDataNoHarq NoHarq = new IeUlMapEncodingDataNoHarq();
            NoHarq.Decode(frame, cursor, context);
            this.NoHarq = NoHarq;

            // Decode HarqChase

            IeUlMapEncodingDataHarqChase HarqChase = new IeUlMapEncodingDataHarqChase();
            HarqChase.Decode(frame, cursor, context);
            this.HarqChase = HarqChase;

            // Decode HarqIr

            IeUlMapEncodingDataHarqIr HarqIr = new IeUlMapEncodingDataHarqIr();
            HarqIr.Decode(frame, cursor, context);
            this.HarqIr = HarqIr;

            // Decode HarqCcIr

            IeUlMapEncodingDataHarqCcIr HarqCcIr = new IeUlMapEncodingDataHarqCcIr();
            HarqCcIr.Decode(frame, cursor, context);
            this.HarqCcIr = HarqCcIr;

        }

    }
}
