using System;
using System.Text;
using System.Transactions;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// Member class  HiSiliconChannelParameterInd.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)(64567))]
	[MessagePathAttribute(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
	[ParentMessageAttribute(22340885, typeof(HiSiliconReportedDataMessage))]
	[DisplayName("GSM Channel Parameter Info")]

	public class HiSiliconChannelParameterInd : HiSiliconReportedDataMessage
	{
		#region Members

		private GsmMode mcGsmMode;
		private ChanType mcChanType;
		private ushort mcTchArfcn;
		private ushort mcTsNum;
		private SpeechCodec mcSpeechCodec;
		private CipheringAlgorithm mcCipheringAlgorithm;
		private ushort mcTSC;
		private ushort mcMsDtx;
		private ushort mcSubChanNum;

		#endregion

		#region Message Identification

		/// <summary>
		/// This method identifies the message.
		/// </summary>
		/// <param name="manager">The current hierarchy manager.</param>
		/// <param name="cursor">The cursor for the data frame.</param>
		/// <param name="data">The frame holding the data.</param>
		/// <param name="context">The context when Identify is called.</param>
		/// <returns>The message with message information set</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconChannelParameterInd));
		}

		/// <summary>
		/// This method creates the message.
		/// </summary>
		/// <param name="identity">The message identity.</param>
		/// <param name="data">The message data.</param>
		/// <returns>The message.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconChannelParameterInd(identity, data);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="identity">The MessageIdentity that identifies this class.</param>
		/// <param name="data">A data frame containing the message.</param>
		protected HiSiliconChannelParameterInd(MessageIdentity identity, Frame data) : base (identity, data)
		{
		}

		#endregion

		#region Decoding

		/// <summary>
		/// GSM Mode
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public GsmMode GsmMode
		{
			get
			{
				return mcGsmMode;
			}

			internal set
			{
				mcGsmMode = value;
			}

		}

		/// <summary>
		/// Chan Type
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public ChanType ChanType
		{
			get
			{
				return mcChanType;
			}

			internal set
			{
				mcChanType = value;
			}

		}

		/// <summary>
		/// Tch Arfcn Dl
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public ushort TchArfcn
		{
			get
			{
				return mcTchArfcn;
			}

			internal set
			{
				mcTchArfcn = value;
			}

		}

		/// <summary>
		/// Ts Num
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public ushort TsNum
		{
			get
			{
				return mcTsNum;
			}

			internal set
			{
				mcTsNum = value;
			}

		}

		/// <summary>
		/// Speech Codec
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public SpeechCodec SpeechCodec
		{
			get
			{
				return mcSpeechCodec;
			}

			internal set
			{
				mcSpeechCodec = value;
			}

		}

		/// <summary>
		/// Ciphering Algorithm
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public CipheringAlgorithm CipheringAlgorithm
		{
			get
			{
				return mcCipheringAlgorithm;
			}

			internal set
			{
				mcCipheringAlgorithm = value;
			}

		}

		/// <summary>
		/// Set Training Code
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public ushort TSC
		{
			get
			{
				return mcTSC;
			}

			internal set
			{
				mcTSC = value;
			}

		}

		/// <summary>
		/// Ms Dtx
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public ushort MsDtx
		{
			get
			{
				return mcMsDtx;
			}

			internal set
			{
				mcMsDtx = value;
			}

		}

		/// <summary>
		/// Sub Chan Num
		/// </summary>
		[NORRIRA.Core.ExportEditable(true)]
		public ushort SubChanNum
		{
			get
			{
				return mcSubChanNum;
			}

			internal set
			{
				mcSubChanNum = value;
			}

		}

		#endregion

		#region Decoding
		/// <summary>
		/// Decodes the packet.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context to add exceptions and faults to</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);   // Decode inherited TransactionHeader

			GsmMode = (GsmMode)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

			ChanType = (ChanType)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

			TchArfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			TsNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			SpeechCodec = (SpeechCodec)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

			CipheringAlgorithm = (CipheringAlgorithm)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

			TSC = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			if (TSC > 100)
			{
				#region exception

				context.AddRangeFaultWarning("Data is not as expected", TSC, "when even number fewer than 100 is expected", cursor.BitPosition-16, cursor.BitPosition - 1);

				#endregion
			}

			MsDtx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			cursor.Move(16);

			SubChanNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

		}
		#endregion
	}

}
