using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// HS DSCH HARQ Retransmissions [TVP L1]
	/// </summary>
	[MessageAttribute(MessageIdentity.BraneNia_TvpHsDschHarqRetransmissions)]
	[ParentMessageAttribute(782 /* TVP L1*/, typeof(TvpL1Message))]
	[Serializable]
	[DisplayName("HS DSCH HARQ Retransmissions")]	
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpHsDschHarqRetransmissions : TvpL1Message
	{
		#region Identification methods

		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{

			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpHsDschHarqRetransmissions));
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{

			return new TvpHsDschHarqRetransmissions(identity, data);
		}

		#endregion

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">The message identity</param>
		/// <param name="data">The frame the message was decoded from</param>
		protected TvpHsDschHarqRetransmissions(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		private ushort m_nrOf0Retransmissions;
		
		public ushort NrOf_0_Retransmissions
		{
			
			get
			{
				return m_nrOf0Retransmissions;
			}
			internal set
			{
				m_nrOf0Retransmissions = value;
			}
		}

		private ushort m_nrOf1Retransmissions;
		
		public ushort NrOf_1_Retransmissions
		{
			
			get
			{
				return m_nrOf1Retransmissions;
			}
			internal set
			{
				m_nrOf1Retransmissions = value;
			}
		}

		private ushort m_nrOf2Retransmissions;
		
		public ushort NrOf_2_Retransmissions
		{
			
			get
			{
				return m_nrOf2Retransmissions;
			}
			internal set
			{
				m_nrOf2Retransmissions = value;
			}
		}

		private ushort m_nrOf3Retransmissions;
		
		public ushort NrOf_3_Retransmissions
		{
			
			get
			{
				return m_nrOf3Retransmissions;
			}
			internal set
			{
				m_nrOf3Retransmissions = value;
			}
		}

		private ushort m_nrOf4Retransmissions;
		
		public ushort NrOf_4_Retransmissions
		{
			
			get
			{
				return m_nrOf4Retransmissions;
			}
			internal set
			{
				m_nrOf4Retransmissions = value;
			}
		}

		private ushort m_nrOf5Retransmissions;
		
		public ushort NrOf_5_Retransmissions
		{
			
			get
			{
				return m_nrOf5Retransmissions;
			}
			internal set
			{
				m_nrOf5Retransmissions = value;
			}
		}

		private ushort m_nrOf6Retransmissions;
		
		public ushort NrOf_6_Retransmissions
		{
			
			get
			{
				return m_nrOf6Retransmissions;
			}
			internal set
			{
				m_nrOf6Retransmissions = value;
			}
		}

		private ushort m_nrOf7Retransmissions;
		
		public ushort NrOf_7_Retransmissions
		{
			
			get
			{
				return m_nrOf7Retransmissions;
			}
			internal set
			{
				m_nrOf7Retransmissions = value;
			}
		}

		private ushort m_nrOfFailedSubframes;
		
		public ushort NrOfFailedSubframes
		{
			
			get
			{
				return m_nrOfFailedSubframes;
			}
			internal set
			{
				m_nrOfFailedSubframes = value;
			}
		}
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			NrOf_0_Retransmissions = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NrOf_1_Retransmissions = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NrOf_2_Retransmissions = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NrOf_3_Retransmissions = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NrOf_4_Retransmissions = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NrOf_5_Retransmissions = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NrOf_6_Retransmissions = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NrOf_7_Retransmissions = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NrOfFailedSubframes = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
