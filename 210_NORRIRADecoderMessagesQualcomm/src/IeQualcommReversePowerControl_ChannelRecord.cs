using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Reverse Power Control Channel Record, page 394
	/// <remarks>
	/// Generated XML version : 1.0.0 
	/// </remarks>
	/// </summary>
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommReversePowerControl_ChannelRecord
	{
        #region Fields
        private System.Byte m_reverseChannelsRadioConfiguration;
        private System.Byte m_fchFrameType;
        private System.Byte m_channelType;
        private TagFCH m_optionalFch;
        private TagSCH0 m_optionalSch0;
        private TagSCH1 m_optionalSch1;
        private TagDCCH m_optionalDcch;
        private System.Int16 m_channelToPichPowerRatio;
        #endregion
        #region Properties
		/// <summary>
		///  [ReverseChannelsRadioConfiguration:4]
		///  Reverse Radio Configuration
		/// </summary>
		public System.Byte ReverseChannelsRadioConfiguration
		{
			get
			{				
				return this.m_reverseChannelsRadioConfiguration;
			}
			internal set
			{				
				this.m_reverseChannelsRadioConfiguration = value;
			}
		}

		/// <summary>
		///  [FCH_FrameType:2]
		///  Frame type of FCH
		/// </summary>
		public System.Byte FCH_FrameType
		{
			get
			{				
				return this.m_fchFrameType;
			}
			internal set
			{				
				this.m_fchFrameType = value;
			}
		}

		/// <summary>
		///  [ChannelType:2]
		/// </summary>
		public System.Byte ChannelType
		{
			get
			{				
				return this.m_channelType;
			}
			internal set
			{				
				this.m_channelType = value;
			}
		}
        /// <summary>
        /// Encapsulates FCH includes FCH_DataRate
        /// </summary>
        public TagFCH OptionalFCH
        {
            get
            {
                return this.m_optionalFch;
            }
            internal set
            {
                this.m_optionalFch = value;
            }
        }
        /// <summary>
        /// Encapsulates SCH0 includes SCH0_DataRate
        /// </summary>
        public TagSCH0 OptionalSCH0
        {
            get
            {
                return this.m_optionalSch0;
            }
            internal set
            {
                this.m_optionalSch0 = value;
            }
        }
        /// <summary>
        /// Encapsulates SCH1 includes SCH1_DataRate
        /// </summary>
        public TagSCH1 OptionalSCH1
        {
            get
            {
                return this.m_optionalSch1;
            }
            internal set
            {
                this.m_optionalSch1 = value;
            }
        }
        /// <summary>
        /// Encapsulates DCCH includes MuxPduCategory
        /// </summary>
        public TagDCCH OptionalDCCH
        {
            get
            {
                return this.m_optionalDcch;
            }
            internal set
            {
                this.m_optionalDcch = value;
            }
        }
		/// <summary>
		///  [ChannelToPichPowerRatio_dBx8:16]
		///  Channel to Pich Power Ratio in 0.125 dB units.
		/// </summary>
		public System.Int16 ChannelToPichPowerRatio_dBx8
		{
			get
			{				
				return this.m_channelToPichPowerRatio;
			}
			internal set
			{				
				this.m_channelToPichPowerRatio = value;
			}
		}
		#endregion
		#region Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ReverseChannelsRadioConfiguration = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			FCH_FrameType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			ChannelType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (this.ChannelType)
            {
                case 0:
                    TagFCH fCH = new TagFCH();
                    fCH.Decode(frame, cursor, context);
                    this.OptionalFCH = fCH;
                    break;

                case 1:
                    TagSCH0 sCH0 = new TagSCH0();
                    sCH0.Decode(frame, cursor, context);
                    this.OptionalSCH0 = sCH0;
                    break;
                case 2:
                    TagSCH1 sCH1 = new TagSCH1();
                    sCH1.Decode(frame, cursor, context);
                    this.OptionalSCH1 = sCH1;
                    break;
                case 3:
                    TagDCCH dCCH = new TagDCCH();
                    dCCH.Decode(frame, cursor, context);
                    this.OptionalDCCH = dCCH;
                    break;
                default:
                    break;
            }
			ChannelToPichPowerRatio_dBx8 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		}
		#endregion
        #region TagFCH

        /// <summary>
        /// This is same <code>ReverseTrafficChannelDependentFieldsFCH</code> as has the same specification.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFCH
        {
            #region Fields
            private System.Byte m_fchDataRate;
            #endregion
            #region Properties
            /// <summary>
            /// [FCH_DataRate:8]
            ///  FCH data rate ( 0=9600 bps, 1=14400 bps, 2=4800 bps, 3=2700 bps, 4=1500 bps, 5=1000 bps)
            /// </summary>
            public System.Byte FCH_DataRate
            {
                get
                {                    return this.m_fchDataRate;
                }
                internal set
                {                    this.m_fchDataRate = value;
                }
            }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FCH_DataRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion
        }
        #endregion TagFCH

        #region TagSCH0

        /// <summary>
        /// This is same <code>ReverseTrafficChannelDependentFieldsSCH0</code> as has the same specification.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCH0
        {
            #region Fields
            private System.Byte m_sch0DataRate;
            #endregion
            #region Properties
            /// <summary>
            /// [SCH0_DataRate:8]
            ///  SCH0 data rate ( 1=9.6 kbps, 2=14.4 kbps, 3=19.2 kbps, 4=28.8 kbps, 5=38.4 kbps, 6=57.6 kbps, 7=76.8 kbps, 8=115.2 kbps, 9=153.6 kbps)
            /// </summary>
            public System.Byte SCH0_DataRate
            {
                get
                {                    return this.m_sch0DataRate;
                }
                internal set
                {                    this.m_sch0DataRate = value;
                }
            }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SCH0_DataRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion
        }
        #endregion TagSCH0

        #region TagSCH1

        /// <summary>
        /// This is same <code>ReverseTrafficChannelDependentFieldsSCH1</code> as has the same specification.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCH1
        {
            #region Fields
            private System.Byte m_sch1DataRate;
            #endregion
            #region Properties
            /// <summary>
            /// [SCH1_DataRate:8]
            ///  SCH1 data rate (0=9.6 kbps, 1=19.2 kbps, 2=38.4 kbps, 3=76.8 kbps, 4=153.6 kbps
            /// </summary>
            public System.Byte SCH1_DataRate
            {
                get
                {                    return this.m_sch1DataRate;
                }
                internal set
                {                    this.m_sch1DataRate = value;
                }
            }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SCH1_DataRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion
        }
        #endregion TagSCH1

        #region TagDCCH

        /// <summary>
        /// This is same <code>ReverseTrafficChannelDependentFieldsDCCH</code> as has the same specification.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDCCH
        {
            #region Fields
            private System.Byte m_muxPduCategory;
            #endregion
            #region Properties
            /// <summary>
            /// [MuxPduCategory:8]
            /// </summary>
            public System.Byte MuxPduCategory
            {
                get
                {                    return this.m_muxPduCategory;
                }
                internal set
                {                    this.m_muxPduCategory = value;
                }
            }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                MuxPduCategory = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion
        }
        #endregion TagDCCH
    }
}
