namespace NORRIRA.Decoder.Messages.Pritatro
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Text;
	using System.Xml.Schema;
	using System.Xml.Xsl;
	using System.Xml.XPath;
	using System.Collections.ObjectModel;
	using System.Windows.Forms;
	// System.Windows.Forms has a Message and a Cursor too; these are the data model's.
	using Message = NORRIRA.DataModel.Message;
	using Cursor = NORRIRA.DataModel.Cursor;
	using System.Diagnostics.CodeAnalysis;
	using System.CodeDom.Compiler;
	using NORRIRA.Core;

	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// Pritatro WCDMA AMR CODEC Rate Report(IdentityRepository.MessageIdentity.PritatroWcdmaAmrCodecRateReport)
	/// </summary>
	[Serializable]
	[MessageAttribute(MessageIdentity.PritatroWcdmaAmrCodecRateReport)]
	[ParentMessageAttribute(new ushort[] {3,31}, typeof(PritatroGeneralFormatMessage))]
	[DisplayName("WCDMA AMR Codec Rate Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PritatroWcdmaAmrCodecRateReport : PritatroGeneralFormatMessage
	{
		#region FRAMES

		/// <summary>
		/// This class represent one instance for the element FRAMES
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class FramesElement
		{			
			#region VALID_FLAG_SENT
	
			public byte ValidFlagSent { get; internal set; }
		
			#endregion VALID_FLAG_SENT
			#region DATA_TYPE

			public byte DataType_Ul { get; internal set; }
			#endregion DATA_TYPE
			#region FRAME_TYPE_RATE

			public byte FrameTypeRate_Ul { get; internal set; }
			#endregion FRAME_TYPE_RATE
			#region VALID_FLAG_RECEIVED

			public byte ValidFlagReceived { get; internal set; }
			#endregion VALID_FLAG_RECEIVED
			#region DATA_TYPE

			public byte DataType_Dl { get; internal set; }
			#endregion DATA_TYPE
			#region FRAME_TYPE_RATE

			public byte FrameTypeRate_Dl { get; internal set; }
			#endregion FRAME_TYPE_RATE
			#region CLASS_A_BFI

			public byte ClassA_Bfi { get; internal set; }
			#endregion CLASS_A_BFI
			#region CLASS_B_BFI

			public byte ClassB_Bfi { get; internal set; }
			#endregion CLASS_B_BFI
			#region CLASS_C_BFI

			public byte ClassC_Bfi { get; internal set; }
			#endregion CLASS_C_BFI

			#region Constructors

			/// <summary>
			/// Constructor
			/// </summary>
			public FramesElement() { }

			#endregion

			#region Extracting Functions

			/// <summary>
			/// The extracting function for this object.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				ValidFlagSent = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				DataType_Ul = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				FrameTypeRate_Ul = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				ValidFlagReceived = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				DataType_Dl = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				FrameTypeRate_Dl = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				ClassA_Bfi = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				ClassB_Bfi = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				ClassC_Bfi = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				cursor.Move(1);
			}

			#endregion
		}

		#endregion FRAMES

		private ReadOnlyCollection<FramesElement> m_frames = null;
		private byte _cFN;
		private byte _framesNumber;
		private IeStopSyncPattern _stopSyncPattern;

		#region Extracting Functions
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroWcdmaAmrCodecRateReport));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PritatroWcdmaAmrCodecRateReport(identity, data);
		}

		protected PritatroWcdmaAmrCodecRateReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public byte CFN
		{
			get
			{
				return this._cFN;
			}
			internal set
			{
				this._cFN = value;
			}
		}

		public byte FramesNumber
		{
			get
			{
				return this._framesNumber;
			}
			internal set
			{
				this._framesNumber = value;
			}
		}

		public ReadOnlyCollection<FramesElement> Frames
		{
			get
			{
				if (this.m_frames == null)
				{
					this.m_frames = new ReadOnlyCollection<FramesElement> (new List<FramesElement>());
				}
				return this.m_frames;
			}
			internal set
			{
				this.m_frames = value;
			}
		}

		public IeStopSyncPattern stopSyncPattern
		{
			get
			{
				return _stopSyncPattern;
            }
			internal set
			{
				_stopSyncPattern = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			CFN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			FramesNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);			
			if (FramesNumber < 1 || FramesNumber > 10) // Min: 1; Max: 10
			{
				context.AddRangeFaultWarning("FramesNumber",this.FramesNumber, "", cursor.BitPosition-8, cursor.BitPosition-1);
			}

			cursor.PushBitLimit(FramesNumber * 16);
			try
			{
				List<FramesElement> uLFrames = new List<FramesElement>((FramesNumber > 10) ? 10 : FramesNumber);					
				for (int i = 0; i < 10 && i < FramesNumber; i++) 
				{
					FramesElement itemFrames = new FramesElement();
					itemFrames.Decode(frame, cursor, context);
					uLFrames.Add(itemFrames);						
				}
				Frames = new ReadOnlyCollection<FramesElement> (uLFrames);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			IeStopSyncPattern itemStopSyncPattern = new IeStopSyncPattern();
			itemStopSyncPattern.Decode(frame, cursor, context);
			stopSyncPattern = itemStopSyncPattern;
		}

		#endregion Extracting Functions
	}
}
