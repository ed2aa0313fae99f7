namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
    using System.Xml.Serialization;
	using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePuschTpcConfiguration
	{
        /// <summary>
        /// 1b(0=Disabled,1=Enabled)	
        /// </summary>
        EnabledBit m_puschTpcEnable;
        
        /// <summary>
        /// 1b(0=Disabled,1=Enabled)	
        /// </summary>
        public EnabledBit PuschTpcEnable
        {
            get { return this.m_puschTpcEnable; }
            internal set { this.m_puschTpcEnable = value; }
        }
        
        /// <summary>
        /// 1b(0=Format 3/3A, 1=Format 3)	
        /// </summary>
        TpcDciFormatBit m_puschTpcDciFormat;
        
        /// <summary>
        /// 1b(0=Format 3/3A, 1=Format 3)	
        /// </summary>
        public TpcDciFormatBit PuschTpcDciFormat
        {
            get { return this.m_puschTpcDciFormat; }
            internal set { this.m_puschTpcDciFormat = value; }
        }
        
        /// <summary>
        /// 5b
        /// </summary>
        Byte m_puschTpcIndex;
        
        /// <summary>
        /// 5b
        /// </summary>
        public Byte PuschTpcIndex
        {
            get { return this.m_puschTpcIndex; }
            internal set { this.m_puschTpcIndex = value; }
        }
        
        /// <summary>
        ///  The PUSCH TPC RNTI.
        /// </summary>
        UInt16 m_puschTpcRnti;
        
        /// <summary>
        ///  The PUSCH TPC RNTI.
        /// </summary>
        public UInt16 PuschTpcRnti
        {
            get { return this.m_puschTpcRnti; }
            internal set { this.m_puschTpcRnti = value; }
        }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            this.PuschTpcEnable = (EnabledBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.PuschTpcDciFormat = (TpcDciFormatBit)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            this.PuschTpcIndex = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if(this.PuschTpcIndex < 1 || this.PuschTpcIndex > 31)
            {
				context.AddRangeFaultWarning(Strings.SixFaultRange(), this.PuschTpcIndex, "DEC:1 to DEC:31", cursor.BitPosition - 5, cursor.BitPosition - 1);
            }

			this.PuschTpcRnti = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
