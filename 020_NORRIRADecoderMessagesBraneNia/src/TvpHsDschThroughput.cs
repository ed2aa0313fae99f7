using System;
using System.ComponentModel;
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
	[ParentMessage(784, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpL1Message))]
	[Message((MessageIdentity)21262)]
	[DisplayName("HS DSCH Throughput")]
	public class TvpHsDschThroughput : NORRIRA.Decoder.Messages.BraneNia.TvpL1Message
	{
		#region Constructors, destructors and other special functions (including internal message decoding)
		
		/// <summary>
		/// Identifies a message in the data frame. <see cref="DecodedMessage.InternalCreateMessage" />
		/// </summary>
		/// <returns>Instance of a TvpHsDschThroughput message, if the type of this message could be identified, otherwise null</returns>
		/// <remarks>This method requires that the CreateMessage have been setup to create messages of this type.</remarks>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(TvpHsDschThroughput));
		}
		/// <summary>
		/// Creates a message
		/// </summary>
		/// <returns>Instance of a TvpHsDschThroughput message, if the type of this message could be identified, otherwise null</returns>
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpHsDschThroughput(identity, data);
		}

		protected TvpHsDschThroughput(MessageIdentity identity, Frame data) : base(identity, data)
		{

		}
		#endregion

		#region Properties
		private NORRIRA.Decoder.Messages.BraneNia.TvpHsDschThroughput.TagVersion2 m_optionalVersion2;
		public NORRIRA.Decoder.Messages.BraneNia.TvpHsDschThroughput.TagVersion2 OptionalVersion2
		{
			get
			{
				return m_optionalVersion2;
			}
			internal set
			{
				m_optionalVersion2 = value;
			}
		}
		
		private UInt32 m_dataThroughput;
		public UInt32 DataThroughput
		{
			get
			{
				return m_dataThroughput;
			}
			internal set
			{
				m_dataThroughput = value;
			}
		}
		#endregion

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			if (cursor.BitsLeft > 32) // Optional field(s)
			{
				NORRIRA.Decoder.Messages.BraneNia.TvpHsDschThroughput.TagVersion2 optionalVersion2 = new TagVersion2();
				optionalVersion2.Decode(frame, cursor, context);
				this.OptionalVersion2 = optionalVersion2;
			}

			this.DataThroughput = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}

		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion2
		{
			
			private Byte m_iei4;
			public Byte Iei4
			{
				get
				{
					return m_iei4;
				}
				internal set
				{
					m_iei4 = value;
				}
			}
			
			private Byte m_len4;
			public Byte Len4
			{
				get
				{
					return m_len4;
				}
				internal set
				{
					m_len4 = value;
				}
			}
			

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
	
				Iei4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (Iei4 < 4 || Iei4 > 4)
				{
					context.AddRangeFaultWarning("Iei4", Iei4, "4 to 4", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				Len4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (Len4 < 4 || Len4 > 4)
				{
					context.AddRangeFaultWarning("Len4", Len4, "4 to 4", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
			}
		}
	}
}
