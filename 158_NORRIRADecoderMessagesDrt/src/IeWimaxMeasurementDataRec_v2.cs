 using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public class IeWimaxMeasurementDataRec_v2
    {
        #region Private member variables

        ulong m_timestamp;
        ushort m_status;
        ushort m_channel;
        IeWimaxMeasurementEnable_v2 m_measurementEnable;
        IeWimaxMeasurementData_v2 m_measurementData;

        #endregion

        #region Public properties

        public ulong Timestamp 
        { 
            get {
                return m_timestamp;
            }
            internal set {
                m_timestamp = value;
            }
        }
        public ushort Status 
        { 
            get {
                return m_status;
            }
            internal set {
                m_status = value;
            }
        }
        public ushort Channel 
        { 
            get {
                return m_channel;
            }
            internal set {
                m_channel = value;
            }
        }
        public IeWimaxMeasurementEnable_v2 measurementEnable 
        {
            get {
                return m_measurementEnable;
            }
            internal set {
                m_measurementEnable = value;
            }
        }
        public IeWimaxMeasurementData_v2 measurementData
        {
            get {
                return m_measurementData; 
            }
            internal set {
                m_measurementData = value;
            }
        }
        #endregion

        #region Public methods

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Timestamp = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeWimaxMeasurementEnable_v2 measurementEnableLocal = new IeWimaxMeasurementEnable_v2();
            measurementEnableLocal.Decode(frame, cursor, context);
            measurementEnable = measurementEnableLocal;
            IeWimaxMeasurementData_v2 measurementDataLocal = new IeWimaxMeasurementData_v2();
            measurementDataLocal.Decode(frame, cursor, context);
            measurementData = measurementDataLocal;
        }
        #endregion
    }
}
