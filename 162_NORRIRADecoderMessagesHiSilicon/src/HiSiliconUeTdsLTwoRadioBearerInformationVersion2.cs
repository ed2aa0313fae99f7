namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using System.Security.Cryptography;
	
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	
	/// <summary>
	/// 65071 - 0xFE2F - TDSDslViewUeTdsDT&lt;WMAC_MSGV2&gt;
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[Message(MessageIdentity.HiSiliconUeTdsLTwoRadioBearerInformationVersion2)]
	[DisplayName("TDS DT UE L2 Radio Bearer Information V2")]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
	[ParentMessage(7259, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconUeTdsLTwoRadioBearerInformationVersion2 : HiSiliconReportedDataMessage
	{
		private ReadOnlyCollection<IeTl2DtRlcRadioBearerInformationStru> m_tl2DtRlcRadioBearerInformationStru;
		private UInt32 m_msgId;
		private UInt32 m_opId;
		private UInt32 m_lchNum;
		private UInt32 m_rbNum;
		private IeTdsMacRadioBearerInforStru m_tdsMacRadioBearerInforStru;
		#region Constructors
	
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsLTwoRadioBearerInformationVersion2));
		}
		
		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			
			return new HiSiliconUeTdsLTwoRadioBearerInformationVersion2(identity, data);
		}
		
		protected HiSiliconUeTdsLTwoRadioBearerInformationVersion2(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		#endregion
		
		#region Builtin Accessor
		
		public UInt32 MsgId
		{
			get
			{
				return m_msgId;
			}
			internal set
			{
				m_msgId = value;
			}
		}
		
		public UInt32 OpId
		{
			get
			{
				return m_opId;
			}
			internal set
			{
				m_opId = value;
			}
		}
		
		public UInt32 LchNum
		{
			get
			{
				return m_lchNum;
			}
			internal set
			{
				m_lchNum = value;
			}
		}
		
		public UInt32 RbNum
		{
			get
			{
				
				return m_rbNum;
			}
			internal set
			{
				
				m_rbNum = value;
			}
		}
		
		/// <summary>
		/// Valid Entries: RbNum
		/// </summary>
		public ReadOnlyCollection<IeTl2DtRlcRadioBearerInformationStru> Tl2DtRlcRadioBearerInformationStru
		{
			get
			{
				if ((m_tl2DtRlcRadioBearerInformationStru == null))
				{
					m_tl2DtRlcRadioBearerInformationStru = new ReadOnlyCollection<IeTl2DtRlcRadioBearerInformationStru>(new List<IeTl2DtRlcRadioBearerInformationStru>());
				}
				return m_tl2DtRlcRadioBearerInformationStru;
			}
			internal set
			{
				m_tl2DtRlcRadioBearerInformationStru = value;
			}
		}
		
		public IeTdsMacRadioBearerInforStru TdsMacRadioBearerInforStru
		{
			get
			{
				return m_tdsMacRadioBearerInforStru;
			}
			internal set
			{
				m_tdsMacRadioBearerInforStru = value;
			}
		}
		#endregion
		#region Methods
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			MsgId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			OpId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			LchNum = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			RbNum = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			List<IeTl2DtRlcRadioBearerInformationStru> tempTl2DtRlcRadioBearerInformationStru;
			tempTl2DtRlcRadioBearerInformationStru = new List<IeTl2DtRlcRadioBearerInformationStru>(10);
			for (int i = 0; (i < 10); i = (i + 1))
			{
				IeTl2DtRlcRadioBearerInformationStru childTl2DtRlcRadioBearerInformationStru;
				childTl2DtRlcRadioBearerInformationStru = new IeTl2DtRlcRadioBearerInformationStru();
				childTl2DtRlcRadioBearerInformationStru.Decode(frame, cursor, context);
				tempTl2DtRlcRadioBearerInformationStru.Add(childTl2DtRlcRadioBearerInformationStru);
			}
			Tl2DtRlcRadioBearerInformationStru = new ReadOnlyCollection<IeTl2DtRlcRadioBearerInformationStru>(tempTl2DtRlcRadioBearerInformationStru);
			IeTdsMacRadioBearerInforStru childTdsMacRadioBearerInforStru;
			childTdsMacRadioBearerInforStru = new IeTdsMacRadioBearerInforStru();
			childTdsMacRadioBearerInforStru.Decode(frame, cursor, context);
			TdsMacRadioBearerInforStru = childTdsMacRadioBearerInforStru;
		}
		#endregion
	}
}
