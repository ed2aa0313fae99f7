using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
    [ParentMessageAttribute(4247, typeof(QualcommCdmaLogrecordMessage))]
    [MessageAttribute(MessageIdentity.GpsMeasurementPosition)]
    [Serializable()]
    [DisplayName("GPS Measurement")]
    public class QualcommGpsMeasurement : QualcommCdmaLogrecordMessage
    {
        #region Fields
        private ReadOnlyCollection<IeSV_MEAS_VAR_TYPE> m_sV_MEASUREMENTS_Array;
        private byte m_sessTag;
        private byte m_numSvs;
        private uint m_commonTs;
        #endregion
            
        #region IdentifyMessage
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
                    MessageIdentificationContext context)
        {                        
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGpsMeasurement));
        }
        #endregion

        #region CreateMessage
        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommGpsMeasurement(identity, data);
        }
        #endregion
      
        #region QualcommGpsMeasurement
        protected QualcommGpsMeasurement(MessageIdentity identity, Frame data) 
            : base(identity, data)
        {
        }
        #endregion

        #region SESS_TAG
        public byte SESS_TAG
        {
            get { return m_sessTag; }
            internal set { m_sessTag = value; }
        }
        #endregion
            
        #region NUM_SVS
        public byte NUM_SVS
        {
            get { return m_numSvs; }
            internal set { m_numSvs = value; }
        }
        #endregion
            
        #region COMMON_TS
        public uint COMMON_TS
        {
            get { return m_commonTs; }
            internal set { m_commonTs = value; }
        }
        #endregion

        #region SV_MEASUREMENTS_Array
        public ReadOnlyCollection<IeSV_MEAS_VAR_TYPE> SV_MEASUREMENTS_Array
        {
            get
            {
                if (m_sV_MEASUREMENTS_Array == null)
                {
                    m_sV_MEASUREMENTS_Array = new ReadOnlyCollection<IeSV_MEAS_VAR_TYPE>(new List<IeSV_MEAS_VAR_TYPE>());
                }
                return m_sV_MEASUREMENTS_Array;
            }
            internal set
            {
                m_sV_MEASUREMENTS_Array = value;
            }
        }
        #endregion

        #region DecodeMessage
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {            
            base.DecodeMessage(frame, cursor, context);
            SESS_TAG = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NUM_SVS = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            COMMON_TS = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            int numSvsInt = (NUM_SVS <= 256) 
                ? (int) NUM_SVS
                : 256;
            var sV_MEASUREMENTS_Array = new List<IeSV_MEAS_VAR_TYPE>(numSvsInt);
            for(int i = 0; i < numSvsInt; ++i)
            {
                var item = new IeSV_MEAS_VAR_TYPE();
                item.Decode(frame, cursor, context);
                sV_MEASUREMENTS_Array.Add(item);
            }
            SV_MEASUREMENTS_Array = new ReadOnlyCollection<IeSV_MEAS_VAR_TYPE>(sV_MEASUREMENTS_Array);
            return;
        }
        #endregion
    }
}
