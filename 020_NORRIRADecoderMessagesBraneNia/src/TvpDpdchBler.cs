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
	/// DPDCH BLER message
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(720, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpL1Message))]
	[Message((MessageIdentity)21249)]
	[DisplayName("DPDCH BLER")]
	public class TvpDpdchBler : NORRIRA.Decoder.Messages.BraneNia.TvpL1Message
	{
		#region Constructors, destructors and other special functions (including internal message decoding)
		
		/// <summary>
		/// Identifies a message in the data frame. <see cref="DecodedMessage.InternalCreateMessage" />
		/// </summary>
		/// <returns>Instance of a TvpDpdchBler message, if the type of this message could be identified, otherwise null</returns>
		/// <remarks>This method requires that the CreateMessage have been setup to create messages of this type.</remarks>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(TvpDpdchBler));
		}
		/// <summary>
		/// Creates a message
		/// </summary>
		/// <returns>Instance of a TvpDpdchBler message, if the type of this message could be identified, otherwise null</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpDpdchBler(identity, data);
		}

		protected TvpDpdchBler(MessageIdentity identity, Frame data) : base(identity, data)
		{

		}
		#endregion

		#region Properties
		private ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement> m_bLERPairArray;
		public ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement> BLERPairArray
		{
			get
			{
				if (m_bLERPairArray == null)
				{
					m_bLERPairArray = new ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement>(new List<NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement>());
				}
				return m_bLERPairArray;
			}
			internal set
			{
				m_bLERPairArray = value;
			}
		}
		#endregion

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			List<NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement> m_bLERPairArray = new List<NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement>(8);
			for (int i = 0; i < 8 && cursor.BitsLeft > 79; ++i)
			{
				NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement decodedElement = new NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement();
				decodedElement.Decode(frame, cursor, context);
				m_bLERPairArray.Add(decodedElement);
			}
			this.BLERPairArray = new ReadOnlyCollection<NORRIRA.Decoder.Messages.BraneNia.TvpDpdchBler.BLERPairArrayElement>(m_bLERPairArray);
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class BLERPairArrayElement
		{
			
			private UInt16 m_numberOfBlocksHigh;
			public UInt16 NumberOfBlocksHigh
			{
				get
				{
					return m_numberOfBlocksHigh;
				}
				internal set
				{
					m_numberOfBlocksHigh = value;
				}
			}
			
			private UInt16 m_numberOfBlocksLow;
			public UInt16 NumberOfBlocksLow
			{
				get
				{
					return m_numberOfBlocksLow;
				}
				internal set
				{
					m_numberOfBlocksLow = value;
				}
			}
			
			private UInt16 m_numberOfFailedBlocksHigh;
			public UInt16 NumberOfFailedBlocksHigh
			{
				get
				{
					return m_numberOfFailedBlocksHigh;
				}
				internal set
				{
					m_numberOfFailedBlocksHigh = value;
				}
			}
			
			private UInt16 m_numberOfFailedBlocksLow;
			public UInt16 NumberOfFailedBlocksLow
			{
				get
				{
					return m_numberOfFailedBlocksLow;
				}
				internal set
				{
					m_numberOfFailedBlocksLow = value;
				}
			}
			
			private UInt16 m_transportChannelID;
			public UInt16 TransportChannelID
			{
				get
				{
					return m_transportChannelID;
				}
				internal set
				{
					m_transportChannelID = value;
				}
			}
			

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				NumberOfBlocksHigh = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

				NumberOfBlocksLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

				NumberOfFailedBlocksHigh = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

				NumberOfFailedBlocksLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

				TransportChannelID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
	}
}
