using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeQualcommGeneralizedSearcher_ActiveInfo
    {
        private System.Collections.ObjectModel.ReadOnlyCollection <IeQualcommGeneralizedSearcher_ActiveInfo_Details> m_activeInfo = null;

        private ushort m_coherentIntegrationLength;

        private byte m_noncoherentIntegrationLength;

        private byte m_truncationFactor;

        private byte m_numActives;

        private byte m_maxNumPeaks;

        private ushort m_referencePN;
        public ushort CoherentIntegrationLength
        {
            get
            {
                return m_coherentIntegrationLength;
            }
            internal set
            {
                m_coherentIntegrationLength = value;
            }
        }

        public byte NoncoherentIntegrationLength
        {
            get
            {
                return m_noncoherentIntegrationLength;
            }
            internal set
            {
                m_noncoherentIntegrationLength = value;
            }
        }

        public byte TruncationFactor
        {
            get
            {
                return m_truncationFactor;
            }
            internal set
            {
                m_truncationFactor = value;
            }
        }

        public byte NumActives
        {
            get
            {
                return m_numActives;
            }
            internal set
            {
                m_numActives = value;
            }
        }

        public byte MaxNumPeaks
        {
            get
            {
                return m_maxNumPeaks;
            }
            internal set
            {
                m_maxNumPeaks = value;
            }
        }

        public ushort ReferencePN
        {
            get
            {
                return m_referencePN;
            }
            internal set
            {
                m_referencePN = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection <IeQualcommGeneralizedSearcher_ActiveInfo_Details> ActiveInfo
        {
            get
            {
                if (m_activeInfo == null)
                {
                    m_activeInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommGeneralizedSearcher_ActiveInfo_Details>(new List<IeQualcommGeneralizedSearcher_ActiveInfo_Details>());
                }
                return m_activeInfo;
            }
            internal set
            {
                m_activeInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CoherentIntegrationLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NoncoherentIntegrationLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.TruncationFactor = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            this.NumActives = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (NumActives > 6)
            {
                context.AddRangeFaultWarning("Num Actives", NumActives, "Max Num Actives Peaks allowed is 6.", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            this.MaxNumPeaks = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.ReferencePN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var collection = new List<IeQualcommGeneralizedSearcher_ActiveInfo_Details>((NumActives > 6) ? 6 : NumActives);
            for (var i = 0; i < NumActives; ++i)
            {
                var info = new IeQualcommGeneralizedSearcher_ActiveInfo_Details();
                info.Decode(frame, cursor, context, this.MaxNumPeaks, this.CoherentIntegrationLength, this.NoncoherentIntegrationLength, this.TruncationFactor);
                collection.Add(info);
                if (i >= 5)
                    break;
            }
            this.ActiveInfo = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommGeneralizedSearcher_ActiveInfo_Details>(collection);
        }
    }
}
