#region Using Directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Messages.Drt
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementData
    {
        private int m_preambleRssi_x100;
        private int m_segment0Power_x100;
        private int m_segment1Power_x100;
        private int m_segment2Power_x100;
        private ushort m_samplesTaken;
        private int m_preambleRssiMean_x100;
        private int m_preambleRssiStdDev_x100;
        private ushort m_numberOfPreambleMeasurementRec;
        private ReadOnlyCollection<IePreambleMeasurement> m_preambleMeasurementDataRec;
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: PreambleRssi_x100</para>
        /// 
        /// <para>Data format: SignedInteger</para>
        /// 
        /// <para>element data type: int</para>
        /// <para>meta:length = 4</para>
        /// 
        /// </summary>
        public int PreambleRssi_x100
        {
			get { return m_preambleRssi_x100; }
			internal set { m_preambleRssi_x100 = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Segment0Power_x100</para>
        /// 
        /// <para>Data format: SignedInteger</para>
        /// 
        /// <para>element data type: int</para>
        /// <para>meta:length = 4</para>
        /// 
        /// </summary>
        public int Segment0Power_x100
        {
			get { return m_segment0Power_x100; }
			internal set { m_segment0Power_x100 = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Segment1Power_x100</para>
        /// 
        /// <para>Data format: SignedInteger</para>
        /// 
        /// <para>element data type: int</para>
        /// <para>meta:length = 4</para>
        /// 
        /// </summary>
        public int Segment1Power_x100
        {
			get { return m_segment1Power_x100; }
			internal set { m_segment1Power_x100 = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: Segment2Power_x100</para>
        /// 
        /// <para>Data format: SignedInteger</para>
        /// 
        /// <para>element data type: int</para>
        /// <para>meta:length = 4</para>
        /// 
        /// </summary>
        public int Segment2Power_x100
        {
			get { return m_segment2Power_x100; }
			internal set { m_segment2Power_x100 = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: SamplesTaken</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort SamplesTaken
        {
			get { return m_samplesTaken; }
			internal set { m_samplesTaken = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: PreambleRssiMean_x100</para>
        /// 
        /// <para>Data format: SignedInteger</para>
        /// 
        /// <para>element data type: int</para>
        /// <para>meta:length = 4</para>
        /// 
        /// </summary>
        public int PreambleRssiMean_x100
        {
			get { return m_preambleRssiMean_x100; }
			internal set { m_preambleRssiMean_x100 = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: PreambleRssiStdDev_x100</para>
        /// 
        /// <para>Data format: SignedInteger</para>
        /// 
        /// <para>element data type: int</para>
        /// <para>meta:length = 4</para>
        /// 
        /// </summary>
        public int PreambleRssiStdDev_x100
        {
			get { return m_preambleRssiStdDev_x100; }
			internal set { m_preambleRssiStdDev_x100 = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: numberOfPreambleMeasurementRec</para>
        /// 
        /// <para>Data format: UnsignedInteger</para>
        /// 
        /// <para>element data type: ushort</para>
        /// <para>meta:length = 2</para>
        /// 
        /// </summary>
        public ushort numberOfPreambleMeasurementRec
        {
			get { return m_numberOfPreambleMeasurementRec; }
			internal set { m_numberOfPreambleMeasurementRec = value; }
        }
        /// <summary>
        /// <para>EMP Category: MandatoryItem</para>
        /// <para>TLV name: PreambleMeasurementDataRec</para>
        /// 
        /// <para>Data format: ComplexArray</para>
        /// 
        /// <para>element data type: IePreambleMeasurement</para>
        /// <para>meta:repeat = numberOfPreambleMeasurementRec</para>
        /// 
        /// </summary>
        public ReadOnlyCollection<IePreambleMeasurement> PreambleMeasurementDataRec
        {
			get
			{
				if (this.m_preambleMeasurementDataRec == null)
				{
					this.m_preambleMeasurementDataRec = new ReadOnlyCollection<IePreambleMeasurement>(new List<IePreambleMeasurement>());
				}
				return this.m_preambleMeasurementDataRec; 
			}
			internal set { m_preambleMeasurementDataRec = value; }
        }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			this.PreambleRssi_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.Segment0Power_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.Segment1Power_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.Segment2Power_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.SamplesTaken = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.PreambleRssiMean_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.PreambleRssiStdDev_x100 = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
			this.numberOfPreambleMeasurementRec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IePreambleMeasurement> otmp_preambleMeasurementDataRec;
			int maxloopCount;
			if(this.numberOfPreambleMeasurementRec < 65536)
			{
				maxloopCount = this.numberOfPreambleMeasurementRec;
			}
			else
			{
				// Invalid value, prevent to create too many loop.
				maxloopCount = 65536;
			}
			otmp_preambleMeasurementDataRec = new List<IePreambleMeasurement>(maxloopCount);
			int i;
			
			{
				for(i = 0; i < maxloopCount && i < this.numberOfPreambleMeasurementRec; i++)
				{
					IePreambleMeasurement oo_preambleMeasurementDataRec = new IePreambleMeasurement();
					oo_preambleMeasurementDataRec.Decode(frame, cursor, context);
					otmp_preambleMeasurementDataRec.Add(oo_preambleMeasurementDataRec);
				}
			}
			this.PreambleMeasurementDataRec = new ReadOnlyCollection<IePreambleMeasurement>(otmp_preambleMeasurementDataRec);
        }
    }
}
