using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMphMeasurementReport_DirectScanData
    {
        #region MeasurementsElement

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class MeasurementsElement
        {
            #region Fields

            IeARFCN_16Bit m_channel;
            IeSignalStrengthValue8Bit m_signalStrength;
            #endregion 
            #region Properties

            public IeARFCN_16Bit Channel
            {
                get
                {
                    return m_channel;
                }
                internal set
                {
                    m_channel = value;
                }
            }
            public IeSignalStrengthValue8Bit signalStrength
            {
                get
                {
                    return m_signalStrength;
                }
                internal set
                {
                    m_signalStrength = value;
                }
            }
            #endregion


            public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeARFCN_16Bit getMeasurements_Channel = new IeARFCN_16Bit();
                getMeasurements_Channel.Decode(frame, cursor, context);
                this.Channel = getMeasurements_Channel;
                IeSignalStrengthValue8Bit getMeasurements_signalStrength = new IeSignalStrengthValue8Bit();
                getMeasurements_signalStrength.Decode(frame, cursor, context);
                this.signalStrength = getMeasurements_signalStrength;
            }
        }
        #endregion
        #region IE: MphMeasurementReport_DirectScanData Definition


        ReadOnlyCollection<MeasurementsElement> m_measurements;
        byte m_ieLength;
        /// <summary>
        /// Defines the measurements length
        /// </summary>
        public byte IeLength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }
        /// <summary>
        /// collection to hold Measurements
        /// </summary>
        public ReadOnlyCollection<MeasurementsElement> Measurements
        {
            get
            {
                if(m_measurements == null)
                    m_measurements = new ReadOnlyCollection<MeasurementsElement>(new List<MeasurementsElement>());
                
                return m_measurements;
            }
            internal set
            {
                m_measurements = value;
            }
        }

        #endregion 
        #region Codec: MphMeasurementReport_DirectScanData

        public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.IeLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.IeLength < 3 || this.IeLength > 30 )
            {
                context.AddRangeFaultWarning("maxValue '30' exceeded.", this.IeLength, "read bits", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            cursor.PushBitLimit(this.IeLength * 8);
            try
            {
                List<MeasurementsElement> tempMeasurements = new List<MeasurementsElement>((this.IeLength / 3) < 10 ? this.IeLength / 3 : 10);
                for (int i = 0; i < 10 && i < this.IeLength / 3; ++i)
                {
                    MeasurementsElement measurementsData = new MeasurementsElement();
                    measurementsData.Decode(frame, cursor, context);
                    tempMeasurements.Add(measurementsData);
                }
                Measurements = new ReadOnlyCollection<MeasurementsElement>(tempMeasurements);
            }
            finally
            {
                cursor.PopBitLimit();
            }

        }
        #endregion 
    }
}
