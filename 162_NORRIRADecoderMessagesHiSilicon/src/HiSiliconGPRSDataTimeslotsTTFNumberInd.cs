using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[MessageIdentification.Message((MessageIdentity) 64582), MessageIdentification.ParentMessage(22340987, typeof (HiSiliconReportedDataMessage)), MessageIdentification.MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages"), Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GPRS Data Timeslots TTF-Number Info")]
	public class HiSiliconGPRSDataTimeslotsTTFNumberInd : HiSiliconReportedDataMessage
	{
		#region Private Variables
		
		private byte m_uLTimeslotCount;
		private byte m_dLTimeslotCount;
		private ReadOnlyCollection<byte> m_uLTimeslotNumber;
		private ReadOnlyCollection<byte> m_dLTimeslotNumber;
		
		#endregion
		
		#region Identification
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconGPRSDataTimeslotsTTFNumberInd));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGPRSDataTimeslotsTTFNumberInd(identity, data);
		}
		
		protected HiSiliconGPRSDataTimeslotsTTFNumberInd(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		#endregion
		
		#region Public Interface
		
		
		/// <summary>
		/// Gets UL Timeslot Count
		/// </summary>
		public byte ULTimeslotCount
		{
			get
			{
				return m_uLTimeslotCount;
			}
			internal set
			{
				m_uLTimeslotCount = value;
			}
		}
		
		/// <summary>
		/// Gets DL Timeslot Count
		/// </summary>
		public byte DLTimeslotCount
		{
			get
			{
				return m_dLTimeslotCount;
			}
			internal set
			{
				m_dLTimeslotCount = value;
			}
		}
		
		/// <summary>
		/// Gets UL Timeslot Number
		/// </summary>
		public ReadOnlyCollection<byte> ULTimeslotNumber
		{
			get
			{
				if (m_uLTimeslotNumber == null)
				{
					m_uLTimeslotNumber = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_uLTimeslotNumber;
			}
			internal set
			{
				m_uLTimeslotNumber = value;
			}
		}
		
		/// <summary>
		/// Gets DL Timeslot Number
		/// </summary>
		public ReadOnlyCollection<byte> DLTimeslotNumber
		{
			get
			{
				if (m_dLTimeslotNumber == null)
				{
					m_dLTimeslotNumber = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return m_dLTimeslotNumber;
			}
			internal set
			{
				m_dLTimeslotNumber = value;
			}
		}
		
		#endregion
		
		#region Decoding
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			ULTimeslotCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			DLTimeslotCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			
			List<byte> _uLTimeslotNumber = new List<byte>(4);
			for (int i = 0; i < 4; i++)
			{
				_uLTimeslotNumber.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
			}
			List<byte> _dLTimeslotNumber = new List<byte>(5);
			for (int i = 0; i < 5; i++)
			{
				_dLTimeslotNumber.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
			}
			ULTimeslotNumber = new ReadOnlyCollection<byte>(_uLTimeslotNumber);
			DLTimeslotNumber = new ReadOnlyCollection<byte>(_dLTimeslotNumber);
			cursor.Move(8);
		
		}
		
		#endregion
	}
}
