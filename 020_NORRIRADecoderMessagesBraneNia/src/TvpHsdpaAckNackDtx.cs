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
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(777, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpL1Message))]
	[Message((MessageIdentity)21264)]
	[DisplayName("HSDPA Ack, Nack, DTX")]
	public class TvpHsdpaAckNackDtx : NORRIRA.Decoder.Messages.BraneNia.TvpL1Message
	{
		#region Constructors, destructors and other special functions (including internal message decoding)
		
		/// <summary>
		/// Identifies a message in the data frame. <see cref="DecodedMessage.InternalCreateMessage" />
		/// </summary>
		/// <returns>Instance of a TvpHsdpaAckNackDtx message, if the type of this message could be identified, otherwise null</returns>
		/// <remarks>This method requires that the CreateMessage have been setup to create messages of this type.</remarks>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(TvpHsdpaAckNackDtx));
		}
		/// <summary>
		/// Creates a message
		/// </summary>
		/// <returns>Instance of a TvpHsdpaAckNackDtx message, if the type of this message could be identified, otherwise null</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpHsdpaAckNackDtx(identity, data);
		}

		protected TvpHsdpaAckNackDtx(MessageIdentity identity, Frame data) : base(identity, data)
		{

		}
		#endregion

		#region Properties
		private ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement> m_ackNackDtxArray;
		public ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement> AckNackDtxArray
		{
			get
			{
				if (m_ackNackDtxArray == null)
				{
					m_ackNackDtxArray = new ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement>(new List<NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement>());
				}
				return m_ackNackDtxArray;
			}
			internal set
			{
				m_ackNackDtxArray = value;
			}
		}
		#endregion

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			List<NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement> m_ackNackDtxArray = new List<NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement>(5000);
			for (int i = 0; i < 5000 && cursor.BitsLeft > 23; ++i)
			{
				NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement decodedElement = new NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement();
				decodedElement.Decode(frame, cursor, context);
				m_ackNackDtxArray.Add(decodedElement);
			}
			this.AckNackDtxArray = new ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpHsdpaAckNackDtx.AckNackDtxArrayElement>(m_ackNackDtxArray);
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class AckNackDtxArrayElement
		{
			
			private UInt16 m_harq;
			public UInt16 Harq
			{
				get
				{
					return m_harq;
				}
				internal set
				{
					m_harq = value;
				}
			}
			
			private Byte m_isNewRep;
			public Byte IsNewRep
			{
				get
				{
					return m_isNewRep;
				}
				internal set
				{
					m_isNewRep = value;
				}
			}
			

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				Harq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

				IsNewRep = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	}
}
