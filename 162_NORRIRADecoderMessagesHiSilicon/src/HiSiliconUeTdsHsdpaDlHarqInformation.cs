using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Decoding class for the &quot;TDS DT HSDPA DL HARQ Information&quot; message.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("TDS DT HSDPA DL HARQ Information")]
	[Message((MessageIdentity)65057)]
	[ParentMessage(1880096769, typeof(HiSiliconReportedDataMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
	public class HiSiliconUeTdsHsdpaDlHarqInformation : HiSiliconReportedDataMessage
	{
		private ushort qpskCount;
		private ushort sixteenQamCount;
		private ushort newTransmissionCount;
		private ushort firstRetxCount;
		private ushort secondRetxCount;
		private ushort thirdRetxCount;
		private ushort forthRetxCount;
		private ushort moreRetxCount;
		private ushort totalNewCount;
		private ushort totalNdiCount;
		private ushort totalDecodeCount;
		private ushort totalCrcRightCount;
		private ushort totalCrcWrongCount;

		/// <summary>
		/// Identify the message.
		/// </summary>
		/// <param name="manager">The message decoding manager.</param>
		/// <param name="cursor">The current decoder frame cursor.</param>
		/// <param name="data">The decoder frame.</param>
		/// <param name="context">The message decoding context.</param>
		/// <returns>Returns a new decoded message.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsHsdpaDlHarqInformation));
		}

		/// <summary>
		/// Create the message instance.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame data.</param>
		/// <returns>Returns a new message instance.</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconUeTdsHsdpaDlHarqInformation(identity, data);
		}

		/// <summary>
		/// Initializes a new message instance.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The frame data.</param>
		protected HiSiliconUeTdsHsdpaDlHarqInformation(MessageIdentity identity, Frame data)
			: base(identity, data)
		{

		}
		/// <summary>
		/// Gets the QpskCount from the message.
		/// </summary>
		public ushort QpskCount
		{
			get
			{
				return this.qpskCount;
			}
			internal set
			{
				this.qpskCount = value;
			}
		}

		/// <summary>
		/// Gets the SixteenQamCount from the message.
		/// </summary>
		public ushort SixteenQamCount
		{
			get
			{
				return this.sixteenQamCount;
			}
			internal set
			{
				this.sixteenQamCount = value;
			}
		}

		/// <summary>
		/// Gets the NewTransmissionCount from the message.
		/// </summary>
		public ushort NewTransmissionCount
		{
			get
			{
				return this.newTransmissionCount;
			}
			internal set
			{
				this.newTransmissionCount = value;
			}
		}

		/// <summary>
		/// Gets the FirstRetxCount from the message.
		/// </summary>
		public ushort FirstRetxCount
		{
			get
			{
				return this.firstRetxCount;
			}
			internal set
			{
				this.firstRetxCount = value;
			}
		}

		/// <summary>
		/// Gets the SecondRetxCount from the message.
		/// </summary>
		public ushort SecondRetxCount
		{
			get
			{
				return this.secondRetxCount;
			}
			internal set
			{
				this.secondRetxCount = value;
			}
		}

		/// <summary>
		/// Gets the ThirdRetxCount from the message.
		/// </summary>
		public ushort ThirdRetxCount
		{
			get
			{
				return this.thirdRetxCount;
			}
			internal set
			{
				this.thirdRetxCount = value;
			}
		}

		/// <summary>
		/// Gets the ForthRetxCount from the message.
		/// </summary>
		public ushort ForthRetxCount
		{
			get
			{
				return this.forthRetxCount;
			}
			internal set
			{
				this.forthRetxCount = value;
			}
		}

		/// <summary>
		/// Gets the MoreRetxCount from the message.
		/// </summary>
		public ushort MoreRetxCount
		{
			get
			{
				return this.moreRetxCount;
			}
			internal set
			{
				this.moreRetxCount = value;
			}
		}

		/// <summary>
		/// Gets the TotalNewCount from the message.
		/// </summary>
		public ushort TotalNewCount
		{
			get
			{
				return this.totalNewCount;
			}
			internal set
			{
				this.totalNewCount = value;
			}
		}

		/// <summary>
		/// Gets the TotalNDICount from the message.
		/// </summary>
		public ushort TotalNDICount
		{
			get
			{
				return this.totalNdiCount;
			}
			internal set
			{
				this.totalNdiCount = value;
			}
		}

		/// <summary>
		/// Gets the TotalDecodeCount from the message.
		/// </summary>
		public ushort TotalDecodeCount
		{
			get
			{
				return this.totalDecodeCount;
			}
			internal set
			{
				this.totalDecodeCount = value;
			}
		}

		/// <summary>
		/// Gets the TotalCrcRightCount from the message.
		/// </summary>
		public ushort TotalCrcRightCount
		{
			get
			{
				return this.totalCrcRightCount;
			}
			internal set
			{
				this.totalCrcRightCount = value;
			}
		}

		/// <summary>
		/// Gets the TotalCrcWrongCount from the message.
		/// </summary>
		public ushort TotalCrcWrongCount
		{
			get
			{
				return this.totalCrcWrongCount;
			}
			internal set
			{
				this.totalCrcWrongCount = value;
			}
		}

		/// <summary>
		/// Decode the message.
		/// </summary>
		/// <param name="frame">The data frame.</param>
		/// <param name="cursor">The current decoder frame cursor.</param>
		/// <param name="context">The decoder context.</param>
		protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.QpskCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SixteenQamCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NewTransmissionCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.FirstRetxCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SecondRetxCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.ThirdRetxCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.ForthRetxCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.MoreRetxCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TotalNewCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TotalNDICount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TotalDecodeCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TotalCrcRightCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.TotalCrcWrongCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			cursor.Move(24);
		}
	}
}
