namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
    using System.Xml.Serialization;
	using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhrConfigurationPart1
	{
        /// <summary>
        /// 1b(0=Disabled,1=Enabled)					
        /// </summary>
        EnabledBit m_phrEnable;
        
        /// <summary>
        /// 1b(0=Disabled,1=Enabled)					
        /// </summary>
        public EnabledBit PhrEnable
        {
            get { return this.m_phrEnable; }
            internal set { this.m_phrEnable = value; }
        }
        
        /// <summary>
        /// 10 bits
        /// </summary>
        UInt16 periodicPhrTimerValue;
        
        /// <summary>
        /// 10 bits
        /// </summary>
        public UInt16 PeriodicPhrTimerValue
        {
            get { return this.periodicPhrTimerValue; }
            internal set { this.periodicPhrTimerValue = value; }
        }
        
        /// <summary>
        /// 10 bits
        /// </summary>
        UInt16 m_prohibitPhrTimerValue;
        
        /// <summary>
        /// 10 bits
        /// </summary>
        public UInt16 ProhibitPhrTimerValue
        {
            get { return this.m_prohibitPhrTimerValue; }
            internal set { this.m_prohibitPhrTimerValue = value; }
        }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{			
            this.PhrEnable = (EnabledBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.PeriodicPhrTimerValue = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);

            this.ProhibitPhrTimerValue = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
		}
	}
}
