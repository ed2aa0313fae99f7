namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	#endregion

    #region Class QualcommGsmStatusResponse
    /// <summary>
    /// ***Qualcomm Specific***
    /// </summary>
    [Serializable]
    [DisplayName("GSM Status Report")]
    [Message((MessageIdentity)34038)]
    [ParentMessage(24566, typeof(QualcommGsmLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommGsmStatusResponse : QualcommGsmLogrecordMessage
    {

        #region Fields

        private ReadOnlyCollection<byte> m_endTime_Array;
	
		private IeAsciiString_8bit m_compileDate;
		
		private IeAsciiString_8bit m_compileTime;
		
		private IeAsciiString_8bit m_releaseDate;
		
		private IeAsciiString_8bit m_releaseTime;
		
		private IeAsciiString_8bit m_versionDir;
		
		private byte m_mobModel;
		
		private byte m_3GppRevYear;
		
		private byte m_3GppRevMonth;
		
		private byte m_3GppRel;
		
		private IeMobileStationClassmark2 m_classMark2;
		
		private IeMobileStationClassmark3 m_classMark3;
		
		private IeDrxParameter m_drxParameter;
		
		private UInt16 m_vocDspVer;
		
		private UInt16 m_mdspVersionRom;
		
		private UInt16 m_mdspVersionRam;

        private byte m_msmVerMaj;

        private byte m_msmVerMin;

        private IeMobileIdentity m_imei;

        private IeMobileIdentity m_imsi;

        private IeLocationAreaIdentification m_lia;

        private UInt16 m_cellId;

        private byte m_cmCallState;

        private UInt64 m_reserved;


        #endregion

    #region Methods
        /// <summary>
        /// IdentifyMessage
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmStatusResponse));
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommGsmStatusResponse(identity, data);
        }

        /// <summary>
        /// QualcommGsmStatusResponse
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected QualcommGsmStatusResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
        {
        }
		#endregion

        #region Properties
        
        /// <summary>
		/// EndTime_Array Element
		/// </summary>
        public ReadOnlyCollection<byte> EndTime_Array
        {
            get
            {
                if (m_endTime_Array == null)
                {
                    m_endTime_Array = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_endTime_Array;
            }
            internal set
            {
                m_endTime_Array = value;
            }
        }
        /// <summary>
		/// Compile Date Element
		/// </summary>
		public IeAsciiString_8bit CompileDate
        {
			get
            {
				
				return m_compileDate;
			}
            internal set
            {
                m_compileDate = value;
            }
        }
        /// <summary>
		/// Compile Time Element
		/// </summary>
		public IeAsciiString_8bit CompileTime
        {
			get
            {
				
				return m_compileTime;
			}
            internal set
            {
                m_compileTime = value;
            }
        }
        /// <summary>
		/// Release Date Element
		/// </summary>
		public IeAsciiString_8bit ReleaseDate
        {
			get
            {
				
				return m_releaseDate;
			}
            internal set
            {
                m_releaseDate = value;
            }
        }
        /// <summary>
		/// Release Time Element
		/// </summary>
		public IeAsciiString_8bit ReleaseTime
        {
			get
            {
				
				return m_releaseTime;
			}
            internal set
            {
                m_releaseTime = value;
            }
        }
        /// <summary>
		/// Version Directory Element
		/// </summary>
		public IeAsciiString_8bit VersionDir
        {
			get
            {
				
				return m_versionDir;
			}
            internal set
            {
                m_versionDir = value;
            }
        }
        /// <summary>
		/// Mobile Model Element
		/// </summary>
		public byte Mob_Model
        {
			get
            {
				
				return m_mobModel;
			}
            internal set
            {
                m_mobModel = value;
            }
        }
        /// <summary>
		/// 3Gpp Major Revision Year Element
		/// </summary>
		public byte _3Gpp_RevYear
        {
			get
            {
				
				return m_3GppRevYear;
			}
            internal set
            {
                m_3GppRevYear = value;
            }
        }
        /// <summary>
		/// 3GPP Revision Month Element
		/// </summary>
		public byte _3Gpp_RevMonth
        {
			get
            {
				
				return m_3GppRevMonth;
			}
            internal set
            {
                m_3GppRevMonth = value;
            }
        }
        /// <summary>
		/// 3GPP Release ID Element
		/// </summary>
		public byte _3Gpp_Rel
        {
			get
            {
				
				return m_3GppRel;
			}
            internal set
            {
                m_3GppRel = value;
            }
        }
        /// <summary>
		/// Classmark 2 Element
		/// </summary>
		public IeMobileStationClassmark2 ClassMark2
        {
			get
            {
				
				return m_classMark2;
			}
            internal set
            {
                m_classMark2 = value;
            }
        }
        /// <summary>
		/// Classmark 3 Element
		/// </summary>
		public IeMobileStationClassmark3 ClassMark3
        {
			get
            {
				
				return m_classMark3;
			}
            internal set
            {
                m_classMark3 = value;
            }
        }
        /// <summary>
		/// DRX Parameter Element
		/// </summary>
		public IeDrxParameter DrxParameter
        {
			get
            {
				
				return m_drxParameter;
			}
            internal set
            {
                m_drxParameter = value;
            }
        }
        /// <summary>
		/// Vocoder DSP Version Element
		/// </summary>
		public UInt16 VocDsp_Ver
        {
			get
            {
				
				return m_vocDspVer;
			}
            internal set
            {
                m_vocDspVer = value;
            }
        }
        /// <summary>
		/// MDSPVersion ROM Version Element
		/// </summary>
		public UInt16 MdspVersion_Rom
        {
			get
            {
				
				return m_mdspVersionRom;
			}
            internal set
            {
                m_mdspVersionRom = value;
            }
        }
        /// <summary>
		/// MDSPVersion RAM Version Element
		/// </summary>
		public UInt16 MdspVersion_Ram
        {
			get
            {
				
				return m_mdspVersionRam;
			}
            internal set
            {
                m_mdspVersionRam = value;
            }
        }
        /// <summary>
		/// MSM Version Major Element
		/// </summary>
		public byte MsmVer_Maj
        {
			get
            {
				
				return m_msmVerMaj;
			}
            internal set
            {
                m_msmVerMaj = value;
            }
        }
        /// <summary>
		/// MSM Version Minor Element
		/// </summary>
		public byte MsmVer_Min
        {
			get
            {
				
				return m_msmVerMin;
			}
            internal set
            {
                m_msmVerMin = value;
            }
        }
        /// <summary>
		/// IMEI Element
		/// </summary>
		public IeMobileIdentity IMEI
        {
			get
            {
				
				return m_imei;
			}
            internal set
            {
                m_imei = value;
            }
        }
        /// <summary>
		/// IMSI Element
		/// </summary>
		public IeMobileIdentity IMSI
        {
			get
            {
				
				return m_imsi;
			}
            internal set
            {
                m_imsi = value;
            }
        }
        /// <summary>
		/// Location Area Element
		/// </summary>
		public IeLocationAreaIdentification Lia
        {
			get
            {
				
				return m_lia;
			}
            internal set
            {
                m_lia = value;
            }
        }
        /// <summary>
		/// Cell Id Element
		/// </summary>
		public UInt16 CellId
        {
			get
            {
				
				return m_cellId;
			}
            internal set
            {
                m_cellId = value;
            }
        }
        /// <summary>
		/// CM Call State Element
		/// </summary>
		public byte CmCallState
        {
			get
            {
				
				return m_cmCallState;
			}
            internal set
            {
                m_cmCallState = value;
            }
        }
        /// <summary>
		/// Reserved Element
		/// </summary>
		public UInt64 reserved
        {
			get
            {
				
				return m_reserved;
			}
            internal set
            {
                m_reserved = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
		/// Decode routine for QualcommGsmStatusResponse
		/// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		    {
			base.DecodeMessage(frame,cursor,context);

			
			List<byte> list = new List<byte>(8);
			for (int i = 0; i < 8; i++)
				  {
					list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
				}
				EndTime_Array = new ReadOnlyCollection<byte>(list);
				
				IeAsciiString_8bit compileDate = new IeAsciiString_8bit();

				compileDate.Decode(frame, cursor, context, 11);
				CompileDate = compileDate;
			
				IeAsciiString_8bit compileTime = new IeAsciiString_8bit();

				compileTime.Decode(frame, cursor, context, 8);
				CompileTime = compileTime;
			
				IeAsciiString_8bit releaseDate = new IeAsciiString_8bit();

				releaseDate.Decode(frame, cursor, context, 11);
				ReleaseDate = releaseDate;
			
				IeAsciiString_8bit releaseTime = new IeAsciiString_8bit();

				releaseTime.Decode(frame, cursor, context, 8);
				ReleaseTime = releaseTime;
			
				IeAsciiString_8bit versionDir = new IeAsciiString_8bit();

				versionDir.Decode(frame, cursor, context, 8);
				VersionDir = versionDir;
				Mob_Model = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				_3Gpp_RevYear = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				_3Gpp_RevMonth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				_3Gpp_Rel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
				IeMobileStationClassmark2 classMark2 = new IeMobileStationClassmark2();

				classMark2.Decode(frame, cursor, context);
				ClassMark2 = classMark2;
			
				IeMobileStationClassmark3 classMark3 = new IeMobileStationClassmark3();

				classMark3.Decode(frame, cursor, context);
				ClassMark3 = classMark3;
			
				IeDrxParameter drxParameter = new IeDrxParameter();

				drxParameter.Decode(frame, cursor, context);
				DrxParameter = drxParameter;
				VocDsp_Ver = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				MdspVersion_Rom = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				MdspVersion_Ram = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				MsmVer_Maj = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				MsmVer_Min = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(72);
			try {
			
				IeMobileIdentity imei = new IeMobileIdentity();

				imei.Decode(frame, cursor, context);
				IMEI = imei;
			} finally {
				cursor.PopBitLimit();
			}
			cursor.PushBitLimit(72);
			try {
			
				IeMobileIdentity imsi = new IeMobileIdentity();

				imsi.Decode(frame, cursor, context);
				IMSI = imsi;
			} finally {
				cursor.PopBitLimit();
			}
			
				IeLocationAreaIdentification lia = new IeLocationAreaIdentification();

				lia.Decode(frame, cursor, context);
				Lia = lia;
				CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				CmCallState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				reserved = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 40);
			}
        #endregion
    }
    #endregion
}
