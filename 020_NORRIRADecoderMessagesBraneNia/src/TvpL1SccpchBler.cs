using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime.Hosting;
using System.Workflow.Activities;
using System.Workflow.ComponentModel.Compiler;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// L1 SCCPCH BLER message
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(719, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpL1Message))]
	[Message((MessageIdentity)21265)]
	[DisplayName("L1 SCCPCH BLER")]
	public class TvpL1SccpchBler : NORRIRA.Decoder.Messages.BraneNia.TvpL1Message
	{
		#region Constructors, destructors and other special functions (including internal message decoding)
		
		/// <summary>
		/// Identifies a message in the data frame. <see cref="DecodedMessage.InternalCreateMessage" />
		/// </summary>
		/// <returns>Instance of a TvpL1SccpchBler message, if the type of this message could be identified, otherwise null</returns>
		/// <remarks>This method requires that the CreateMessage have been setup to create messages of this type.</remarks>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(TvpL1SccpchBler));
		}
		/// <summary>
		/// Creates a message
		/// </summary>
		/// <returns>Instance of a TvpL1SccpchBler message, if the type of this message could be identified, otherwise null</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpL1SccpchBler(identity, data);
		}

		protected TvpL1SccpchBler(MessageIdentity identity, Frame data) : base(identity, data)
		{

		}
		#endregion

		#region Properties
		private ReadOnlyCollection<UInt16> m_trBlks_FailedArray;
		public ReadOnlyCollection<UInt16> TrBlks_FailedArray
		{
			get
			{
				if (m_trBlks_FailedArray == null)
				{
					m_trBlks_FailedArray = new ReadOnlyCollection<UInt16>(new List<UInt16>());
				}
				return m_trBlks_FailedArray;
			}
			internal set
			{
				m_trBlks_FailedArray = value;
			}
		}
		private ReadOnlyCollection<UInt16> m_trBlks_ReceivedArray;
		public ReadOnlyCollection<UInt16> TrBlks_ReceivedArray
		{
			get
			{
				if (m_trBlks_ReceivedArray == null)
				{
					m_trBlks_ReceivedArray = new ReadOnlyCollection<UInt16>(new List<UInt16>());
				}
				return m_trBlks_ReceivedArray;
			}
			internal set
			{
				m_trBlks_ReceivedArray = value;
			}
		}
		private ReadOnlyCollection<UInt16> m_trCh_IDArray;
		public ReadOnlyCollection<UInt16> TrCh_IDArray
		{
			get
			{
				if (m_trCh_IDArray == null)
				{
					m_trCh_IDArray = new ReadOnlyCollection<UInt16>(new List<UInt16>());
				}
				return m_trCh_IDArray;
			}
			internal set
			{
				m_trCh_IDArray = value;
			}
		}
		#endregion

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			List<UInt16> m_trBlks_FailedArray = new List<UInt16>(8);
			for (int i = 0; i < 8 && cursor.BitsLeft > 15; ++i)
			{
				m_trBlks_FailedArray.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			this.TrBlks_FailedArray = new ReadOnlyCollection<UInt16>(m_trBlks_FailedArray);

			List<UInt16> m_trBlks_ReceivedArray = new List<UInt16>(8);
			for (int i = 0; i < 8 && cursor.BitsLeft > 15; ++i)
			{
				m_trBlks_ReceivedArray.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			this.TrBlks_ReceivedArray = new ReadOnlyCollection<UInt16>(m_trBlks_ReceivedArray);

			List<UInt16> m_trCh_IDArray = new List<UInt16>(8);
			for (int i = 0; i < 8 && cursor.BitsLeft > 15; ++i)
			{
				m_trCh_IDArray.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
			}
			this.TrCh_IDArray = new ReadOnlyCollection<UInt16>(m_trCh_IDArray);
		}
	}
}
