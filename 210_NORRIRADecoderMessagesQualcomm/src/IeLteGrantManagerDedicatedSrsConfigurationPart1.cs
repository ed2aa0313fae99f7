using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeLteGrantManagerDedicatedSrsConfigurationPart1
    {


        #region Properties
        EnabledBit srsEnable;
        public EnabledBit SrsEnable
        {
            get
            {
                return srsEnable;
            }
            internal set { srsEnable = value; }
        }
        byte srsBandwidth;
        public byte SrsBandwidth
        {
            get
            {
                return srsBandwidth;
            }
            internal set { srsBandwidth = value; }
        }
        byte srsHoppingBandwidth;
        public byte SrsHoppingBandwidth
        {
            get
            {
                return srsHoppingBandwidth;
            }
            internal set 
            { 
                srsHoppingBandwidth = value;
            }
        }
        byte frequencyDomainPosition;
        public byte FrequencyDomainPosition
        {
            get
            {
                return frequencyDomainPosition;
            }
            internal set 
            { 
                frequencyDomainPosition = value;
            }
        }
        LteUplinkDedicatedSrsConfigurationDurationBit duration;
        public LteUplinkDedicatedSrsConfigurationDurationBit Duration
        {
            get
            {
                return duration;
            }
            internal set { duration = value; }
        }
        byte txCombination;
        public byte TxCombination
        {
            get
            {
                return txCombination;
            }
            internal set 
            { 
                txCombination = value;
            }
        }
        byte cyclicShift;
        public byte CyclicShift
        {
            get
            {
                return cyclicShift;
            }
            internal set 
            { 
                cyclicShift = value;
            }
        }
        #endregion
		#region Methods

		public void Decode( NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
            int tempSrsEnable = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,1);
			this.SrsEnable = (EnabledBit)tempSrsEnable;
            //SrsEnable resides within 1 byte boundaries
            //SrsEnable resides as the highest part of the 0 byte
			SrsBandwidth = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,2);
            //SrsBandwidth resides within 1 byte boundaries
			SrsHoppingBandwidth = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,2);
            //SrsHoppingBandwidth resides within 1 byte boundaries
			FrequencyDomainPosition = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,5);
			int tempDuration = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,1);
			this.Duration = (LteUplinkDedicatedSrsConfigurationDurationBit)tempDuration;
            //Duration resides within 1 byte boundaries
			TxCombination = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,1);
            //TxCombination resides within 1 byte boundaries
			CyclicShift = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(	frame.Data,cursor,3);
            //CyclicShift resides within 1 byte boundaries
			cursor.Move(2);		
		}
		#endregion
        #region Constructors

        public IeLteGrantManagerDedicatedSrsConfigurationPart1()
        {
        }
        #endregion
    }
}
