using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Drt
{
    /// <summary>
    /// DRT WiMAX Pilot Scan Data v2
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity) 29193)]
    [ParentMessage(521, typeof(DrtMessage))]
    [DisplayName("DRT WiMAX Pilot Scan Data v2")]
    [MessagePath("Mode Reports;DRT;WIMAX")]
    public class DrtWimaxPreambleScanDataVersion2: DrtMessage
    {
        private ReadOnlyCollection<IeWimaxMeasurementDataRec_v2> m_measurementDataRec;
        private ushort m_taskId;
        private ushort m_numberOfMeasurementDataRec;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DrtWimaxPreambleScanDataVersion2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DrtWimaxPreambleScanDataVersion2(identity, data);
        }

        protected DrtWimaxPreambleScanDataVersion2(MessageIdentity identity, Frame data): base(identity, data)
        {
        }

        public ushort TaskId
        {
            [System.Diagnostics.Contracts.Pure]
            get { return this.m_taskId; }
            internal set { this.m_taskId = value; }
        }

        /// <summary>
        /// Number of measurement data records
        /// </summary>
        public ushort numberOfMeasurementDataRec
        {
            [System.Diagnostics.Contracts.Pure]
            get { return this.m_numberOfMeasurementDataRec; }
            internal set { this.m_numberOfMeasurementDataRec = value; }
        }

        public ReadOnlyCollection<IeWimaxMeasurementDataRec_v2> MeasurementDataRec
        {
            [System.Diagnostics.Contracts.Pure]
            get
            {
                if (m_measurementDataRec == null)
                {
                    m_measurementDataRec = new ReadOnlyCollection<IeWimaxMeasurementDataRec_v2>(new List<IeWimaxMeasurementDataRec_v2>());
                }
                return m_measurementDataRec;
            }
            internal set { this.m_measurementDataRec = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TaskId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            numberOfMeasurementDataRec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            int listCapacity = System.Math.Min(65536, numberOfMeasurementDataRec);
            var MeasurementDataRecList = new System.Collections.Generic.List<IeWimaxMeasurementDataRec_v2>(listCapacity);
            int i = 0;
            while(i < 65536 && i < numberOfMeasurementDataRec)
            {
                var item = new IeWimaxMeasurementDataRec_v2();
                item.Decode(frame, cursor, context);
                MeasurementDataRecList.Add(item);
                i++;
            }
            MeasurementDataRec = new System.Collections.ObjectModel.ReadOnlyCollection<IeWimaxMeasurementDataRec_v2>(MeasurementDataRecList);
        }
    }
}
