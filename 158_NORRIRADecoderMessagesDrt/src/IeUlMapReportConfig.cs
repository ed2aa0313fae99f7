using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    
    public class IeUlMapReportConfig
    {
        #region Public Properties
    
        private IeFeedbackType m_feedbackInfo;
        public IeFeedbackType FeedbackInfo
        {
            get { return m_feedbackInfo; }
            internal set
            {
                m_feedbackInfo = value;
            }
        }
        
        private IeReportType m_reportInfo;
        public IeReportType ReportInfo
        {
            get { return m_reportInfo; }
            internal set
            {
                m_reportInfo = value;
            }
        }
        
        private IeUlMapZonePermData m_zonePermInfo;
        public IeUlMapZonePermData ZonePermInfo
        {
            get { return m_zonePermInfo; }
            internal set
            {
                m_zonePermInfo = value;
            }
        }
        
        private Byte m_avgParamInc;
        public Byte AvgParamInc
        {
            get { return m_avgParamInc; }
            internal set
            {
                m_avgParamInc = value;
            }
        }
        
        private UInt16 m_avgParam;
        public UInt16 AvgParam
        {
            get { return m_avgParam; }
            internal set
            {
                m_avgParam = value;
            }
        }
        
        #endregion Public Properties
        #region Implementing IPayload related members
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeFeedbackType feedbackInfo;
            feedbackInfo = new IeFeedbackType();
            feedbackInfo.Decode(frame, cursor, context);
            FeedbackInfo = feedbackInfo;
            
            IeReportType reportInfo;
            reportInfo = new IeReportType();
            reportInfo.Decode(frame, cursor, context);
            ReportInfo = reportInfo;
            
            IeUlMapZonePermData zonePermInfo;
            zonePermInfo = new IeUlMapZonePermData();
            zonePermInfo.Decode(frame, cursor, context);
            ZonePermInfo = zonePermInfo;
            
            AvgParamInc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            AvgParam = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            
        }

        #endregion Implementing IPayload related members
    }

   
}
