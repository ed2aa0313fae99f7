using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMphMeasurementReport_WcdmaNeighbor
    {
        private IeTvpLength1_3 m_ieiLength;
        private ReadOnlyCollection<NeighborsElement> m_neighbors;

        public IeTvpLength1_3 IeiLength
        {
            get
            {
                return m_ieiLength;
            }
            internal set
            {
                m_ieiLength = value;
            }
        }
        public ReadOnlyCollection<NeighborsElement> Neighbors
        {
            get
            {
                if (m_neighbors == null)
                {
                    m_neighbors = new ReadOnlyCollection<NeighborsElement>(new List<NeighborsElement>());
                }
                return m_neighbors;
            }
            internal set
            {
                m_neighbors = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 pIeiLength = new IeTvpLength1_3();
            pIeiLength.Decode(frame, cursor, context);
            this.IeiLength = pIeiLength;
            cursor.PushBitLimit(this.IeiLength.Length*8);
            try
            {
                // Allocate initial list
                List<NeighborsElement> pNeighbors_ = new List<NeighborsElement>(32);
                for (int i = 0; i < 32 && cursor.BitsLeft > 15; ++i)
                {
                    NeighborsElement pNeighbors = new NeighborsElement();
                    pNeighbors.Decode(frame, cursor, context);
                    pNeighbors_.Add(pNeighbors);
                }
                this.Neighbors = new ReadOnlyCollection<NeighborsElement>(pNeighbors_);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class NeighborsElement
        {
            private IeRscpValue8Bit m_rscp;
            private IeDummyIE m_optionalincludedInMesurementReport;
            private IeEcNoValue7Bit m_ecNo;

            public IeRscpValue8Bit Rscp
            {
                get
                {
                    return m_rscp;
                }
                internal set
                {
                    m_rscp = value;
                }
            }
            public IeDummyIE OptionalincludedInMesurementReport
            {
                get
                {
                    return m_optionalincludedInMesurementReport;
                }
                internal set
                {
                    m_optionalincludedInMesurementReport = value;
                }
            }
            public IeEcNoValue7Bit EcNo
            {
                get
                {
                    return m_ecNo;
                }
                internal set
                {
                    m_ecNo = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeRscpValue8Bit pRscp = new IeRscpValue8Bit();
                pRscp.Decode(frame, cursor, context);
                this.Rscp = pRscp;
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
                {
                    IeDummyIE pOptionalincludedInMesurementReport = new IeDummyIE();
                    pOptionalincludedInMesurementReport.Decode(frame, cursor, context);
                    this.OptionalincludedInMesurementReport = pOptionalincludedInMesurementReport;
                }
                IeEcNoValue7Bit pEcNo = new IeEcNoValue7Bit();
                pEcNo.Decode(frame, cursor, context);
                this.EcNo = pEcNo;
            }
        }
    }
}
