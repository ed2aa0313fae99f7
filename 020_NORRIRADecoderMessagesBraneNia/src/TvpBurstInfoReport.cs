using System;
using System.CodeDom.Compiler;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
#if ENABLE_3G_CAPABILITY || ENABLE_4G_CAPABILITY
using NORRIRA.Decoder.Messages.L3;
#endif
#if ENABLE_4G_CAPABILITY
using NORRIRA.Decoder.Messages.L3Eps;
#endif
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[ NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(319, typeof(TvpMessage))  ]
	[ MessageAttribute((MessageIdentity)37141) ]
	[ DisplayName("Burst Info Report") ]
	[ MessagePath("Debug;Mode Reports;BraneNia") ]
	[ GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
	[ Serializable ]
	public class TvpBurstInfoReport : TvpMessage
	{
		public override bool Internal {
		  	get {
		  		return true;
		  	}
		}
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpBurstInfoReport));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new TvpBurstInfoReport( identity, data );
		}

		protected TvpBurstInfoReport( NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data )
			: base( identity, data )
		{
		}

		private byte m_iei;
		public byte Iei
		{
			get
			{
				return this.m_iei;
			}
			internal set
			{
				this.m_iei = value;
			}
		}
		private IeTvpLength1_3 m_length;
		public IeTvpLength1_3 length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}
		private byte m_startAtBurstNo;
		public byte StartAtBurstNo
		{
			get
			{
				return this.m_startAtBurstNo;
			}
			internal set
			{
				this.m_startAtBurstNo = value;
			}
		}
		private IeTvp_BurstInfoDL_t m_data;
		public IeTvp_BurstInfoDL_t Data
		{
			get
			{
				return this.m_data;
			}
			internal set
			{
				this.m_data = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );
			this.Iei = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			this.length = new IeTvpLength1_3();
			this.length.Decode( frame, cursor, context );  
    		this.StartAtBurstNo = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
    		this.Data = new IeTvp_BurstInfoDL_t();
			this.Data.Decode( frame, cursor, context );  
		}
	}
}
