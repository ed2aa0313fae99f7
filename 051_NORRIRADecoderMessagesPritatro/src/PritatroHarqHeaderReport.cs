using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Pritatro
{
    /// <summary>
    /// HARQ (Hybrid automatic repeat request) header message.
    /// 
    /// <para>Detail description:</para>
    /// <para>A HARQ header message shows the information of the HSDPA  
    /// frames received by a mobile..</para>
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentity.HarqHeaderReportMessage)]
    [ParentMessageAttribute(new ushort[] { 3, 30 }, typeof(PritatroGeneralFormatMessage))]
    [DisplayName("HARQ Header Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PritatroHarqHeaderReport : PritatroGeneralFormatMessage
    {
        /// <summary>
        /// HARQ (Hybrid automatic repeat request) header message.
        /// 
        /// <para>Detail description:</para>
        /// <para>A HARQ header message shows the information of the HSDPA frames received
        /// by a mobile..</para>
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class HsDschFramesElement
        {

			private ushort m_frameLength;

			private ushort m_hsDsch;


			/// <summary>
			/// 
			/// The length of the HS-DSCH frame in bytes.
			/// 
			/// <para>Invalid values: -1</para>
			/// </summary>
			public ushort FrameLength
			{
				get
				{
					return this.m_frameLength;
				}
				internal set
				{
					this.m_frameLength = value;
				}
			}

			/// <summary>
			/// 
			/// HS-DSCH.
			/// 
			/// <para>Invalid values: -1</para>
			/// </summary>
			public ushort HsDsch
			{
				get
				{
					return this.m_hsDsch;
				}
				internal set
				{
					this.m_hsDsch = value;
				}
			}


			/// <summary>
			/// 
			/// 
			/// <para>Minimum length of message (inclusive) = 4 bytes.</para>
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
			{
				this.FrameLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				this.HsDsch = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			}

		}

		#region Identification / Construction

		/// <summary>
		/// Used internally by the library. Do not use this method.
		/// Delegate for message identification.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroHarqHeaderReport));
		}
		
		/// <summary>
		/// Used internally by the library. Do not use this method.
		/// Delegate for message construction.
		/// </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroHarqHeaderReport(identity, data);
		}

		/// <summary>
		/// Used internally by the library. Do not use this constructor.
		/// Constructor called by the delegates.
		/// </summary>
		protected PritatroHarqHeaderReport(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Decoding

		private ReadOnlyCollection<PritatroHarqHeaderReport.HsDschFramesElement> m_hsDschFrames;


		/// <summary>
		/// 
		/// Number of shared channel frames in the HsDschFrame  
		/// structure array.
		/// 
		/// <para>Invalid values: -1</para>
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ushort NrOfHsDschFrames
		{
			get
			{
				return this.m_nrOfHsDschFrames;
			}
			internal set
			{
				this.m_nrOfHsDschFrames = value;
			}
		}

		/// <summary>
		/// HSDPA shared channel frame array.
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public ReadOnlyCollection<PritatroHarqHeaderReport.HsDschFramesElement> HsDschFrames
		{
			get
			{
				if (this.m_hsDschFrames == null) this.m_hsDschFrames = new ReadOnlyCollection<PritatroHarqHeaderReport.HsDschFramesElement>(new List<PritatroHarqHeaderReport.HsDschFramesElement>());
				return this.m_hsDschFrames;
			}
			internal set
			{
				this.m_hsDschFrames = value;
			}
		}

		/// <summary>
		/// Stop sync pattern which has a value of 0xFFFFFFFF 0xFFFFFFFF
		/// 0xFFFFFFFF 0xFFFFFFFF 0xFFFFFFFF 0xFFFFFFFF.
		/// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return this.m_stopSyncPattern;
			}
			internal set
			{
				this.m_stopSyncPattern = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.NrOfHsDschFrames = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if (this.NrOfHsDschFrames < 1 || this.NrOfHsDschFrames > 10)
			{
				context.AddRangeFaultWarning("HrRVQGYs}bFXgcg}BQFRGFUQKIJW", NrOfHsDschFrames, "0.0 - 10.0", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			cursor.Move(16);
			cursor.PushBitLimit(NrOfHsDschFrames * 32);
			try
			{
				int to;
				if (this.NrOfHsDschFrames > 10)
				{
					to = 10;
				}
				else
				{
					to = this.NrOfHsDschFrames;
				}
				List<PritatroHarqHeaderReport.HsDschFramesElement> structureList = new List<PritatroHarqHeaderReport.HsDschFramesElement>(to);
				for (int arrayCounter = 0; arrayCounter < 10 && (arrayCounter < this.NrOfHsDschFrames); arrayCounter++)
				{
					PritatroHarqHeaderReport.HsDschFramesElement item = new PritatroHarqHeaderReport.HsDschFramesElement();
					item.Decode(frame, cursor, context);
					structureList.Add(item);
				}
				this.HsDschFrames = new ReadOnlyCollection<PritatroHarqHeaderReport.HsDschFramesElement>(structureList);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeStopSyncPattern item1 = new IeStopSyncPattern();
			item1.Decode(frame, cursor, context);
			this.stopSyncPattern = item1;
		}
		private ushort m_nrOfHsDschFrames;

		private IeStopSyncPattern m_stopSyncPattern;
		#endregion
	}
}
