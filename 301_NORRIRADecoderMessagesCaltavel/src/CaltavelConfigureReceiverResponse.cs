using System;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Caltavel
{
	/// <summary>
	/// Reflective Caltavel Configure Task Identification block element
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTaskConfigurationBlockElement
	{
		/// <summary>
		/// Configured task ID
		/// </summary>
		public byte TaskNumber { get; internal set; }
		/// <summary>
		/// User assigned name to describe this task
		/// </summary>
		public IeAsciiString_8bit TaskName { get; internal set; }
		/// <summary>
		/// Indicate if this task should run or not
		/// </summary>
		public byte Enabled { get; internal set; }
		/// <summary>
		/// Indicating if the receiver should follow the current cell in response to Caltavel Phone Info Spoof Msg.
		/// </summary>
		public uint FollowPhoneAddr { get; internal set; }
		/// <summary>
		/// Initial scan type to run when config message was received.
		/// </summary>
		public CaltavelScanType ConfigScanType { get; internal set; }
		/// <summary>
		/// Lower 16 bits of an Caltavel Technology Code that identifies the band the scanner should tune to.
		/// </summary>
		public CaltavelBandId Band { get; internal set; }
		/// <summary>
		/// Upper 16 bits of an Caltavel Technology Code that identifies the band the scanner should tune to.
		/// </summary>
		public UInt16 ReservedUpper16BitsOfCaltavelBandId { get; internal set; }
		/// <summary>
		/// Caltavel Technology definition to use
		/// </summary>
		public CaltavelTechnologyCodes Technology { get; internal set; }
		/// <summary>
		/// Scan type defined for this task config
		/// </summary>
		public IeTaskConfigurationBlockScanType TaskConfigurationBlockScanType { get; internal set; }
		/// <summary>
		/// Decode this message
		/// </summary>
		/// <param name="frame">DataFrame that carries data for the message element</param>
		/// <param name="cursor">cursor where the decoding start</param>
		/// <param name="context">IE decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			TaskNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (TaskNumber > 199)
				context.AddRangeFaultWarning("Out of Range > 199", TaskNumber, "TaskNumber", cursor.BitPosition - 8, cursor.BitPosition - 1);
			IeAsciiString_8bit lTaskName = new IeAsciiString_8bit();
			lTaskName.Decode(frame, cursor, context, 16);
			TaskName = lTaskName;
			Enabled = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			FollowPhoneAddr = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			ConfigScanType = (CaltavelScanType)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			Int32 lBand = (Int32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			Band = (CaltavelBandId)lBand;
			ReservedUpper16BitsOfCaltavelBandId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			UInt32 lTechnology = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			Technology = (CaltavelTechnologyCodes)lTechnology;
			IeTaskConfigurationBlockScanType lTaskConfigurationBlockScanType = new IeTaskConfigurationBlockScanType();
			lTaskConfigurationBlockScanType.Decode(frame, cursor, context, ConfigScanType);
			TaskConfigurationBlockScanType = lTaskConfigurationBlockScanType;
		}
	}
	/// <summary>
	/// Flash File info
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFlashFileElement
	{
		private IeAsciiString_8bit m_fileName;
		/// <summary>
		/// Associated file number for this entry
		/// </summary>
		public byte FileNumber { get; internal set; }
		/// <summary>
		/// Flash file name
		/// </summary>
		public IeAsciiString_8bit FileName
		{
			get
			{
				return m_fileName;
			}
			internal set
			{
				m_fileName = value;
			}
		}
		/// <summary>
		/// Flash file version
		/// </summary>
		public IeAsciiString_8bit FileVersion { get; internal set; }
		/// <summary>
		/// Decode this message
		/// </summary>
		/// <param name="frame">DataFrame that carries data for the message element</param>
		/// <param name="cursor">cursor where the decoding start</param>
		/// <param name="context">IE decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			FileNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			IeAsciiString_8bit lFileName = new IeAsciiString_8bit();
			lFileName.Decode(frame, cursor, context, 33);
			FileName = lFileName;
			IeAsciiString_8bit lFileVersion = new IeAsciiString_8bit();
			lFileVersion.Decode(frame, cursor, context, 9);
			FileVersion = lFileVersion;
		}
	}
	/// <summary>
	/// A array on Reflective Caltavel TaskConfigurationBlockElements
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTaskConfigurationBlockArray
	{
		private ReadOnlyCollection<IeTaskConfigurationBlockElement> m_taskConfigurationBlocks;
		/// <summary>
		/// Array of Task Configuration Blocks
		/// </summary>
		public ReadOnlyCollection<IeTaskConfigurationBlockElement> TaskConfigurationBlocks
		{
			get
			{
				if (m_taskConfigurationBlocks == null)
				{
					m_taskConfigurationBlocks = new ReadOnlyCollection<IeTaskConfigurationBlockElement>(new System.Collections.Generic.List<IeTaskConfigurationBlockElement>());
				}
				return m_taskConfigurationBlocks;
			}
			internal set
			{
				m_taskConfigurationBlocks = value;
			}
		}
		/// <summary>
		/// Decode this message
		/// </summary>
		/// <param name="frame">DataFrame that carries data for the message element</param>
		/// <param name="cursor">cursor where the decoding start</param>
		/// <param name="context">IE decoder context</param>
		/// <param name="NumTasks">Number of configured tasks in this entry</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Int32 NumTasks)
		{
			Int32 lConfigBlockCount = NumTasks > 256 ? 256 : NumTasks;
			System.Collections.Generic.List<IeTaskConfigurationBlockElement> lTaskConfigurationBlocks = new System.Collections.Generic.List<IeTaskConfigurationBlockElement>(lConfigBlockCount);
			for (Int32 i = 0; i < 256 && i < NumTasks; i++)
			{
				IeTaskConfigurationBlockElement lTaskConfigurationBlocksElement = new IeTaskConfigurationBlockElement();
				lTaskConfigurationBlocksElement.Decode(frame, cursor, context);
				lTaskConfigurationBlocks.Add(lTaskConfigurationBlocksElement);
			}
			TaskConfigurationBlocks = new ReadOnlyCollection<IeTaskConfigurationBlockElement>(lTaskConfigurationBlocks);
		}
	}
	/// <summary>
	/// A array on Reflective Caltavel Flash Info Elements
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeFlashFileArray
	{
		private ReadOnlyCollection<IeFlashFileElement> m_flashFiles;
		/// <summary>
		/// Array of flash file info
		/// </summary>
		public ReadOnlyCollection<IeFlashFileElement> FlashFiles
		{
			get
			{
				if (m_flashFiles == null)
				{
					m_flashFiles = new ReadOnlyCollection<IeFlashFileElement>(new System.Collections.Generic.List<IeFlashFileElement>());
				}
				return m_flashFiles;
			}
			internal set
			{
				m_flashFiles = value;
			}
		}
		/// <summary>
		/// Decode this message
		/// </summary>
		/// <param name="frame">DataFrame that carries data for the message element</param>
		/// <param name="cursor">cursor where the decoding start</param>
		/// <param name="context">IE decoder context</param>
		/// <param name="NumFiles">Number of flash file info in this entry</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, Byte NumFiles)
		{
			Int32 lFileInfoCount = NumFiles > 256 ? 256 : NumFiles;
			System.Collections.Generic.List<IeFlashFileElement> lFlashFiles = new System.Collections.Generic.List<IeFlashFileElement>(lFileInfoCount);
			for (Int32 j = 0; j < 256 && j < NumFiles; j++)
			{
				IeFlashFileElement lFlashFilesElement = new IeFlashFileElement();
				lFlashFilesElement.Decode(frame, cursor, context);
				lFlashFiles.Add(lFlashFilesElement);
			}
			FlashFiles = new ReadOnlyCollection<IeFlashFileElement>(lFlashFiles);
		}
	}
	/// <summary>
	/// Caltavel message base class
	/// </summary>
	[Serializable]
	[MessagePath("Mode Reports;Caltavel")]
	[Message(MessageIdentity.CALTAVEL)]
	[ParentMessage(0, typeof(DecodedMessage))]
	public class CaltavelBaseMessage
		: DecodedMessage
	{
		/// <summary>
		/// Decode this messages
		/// </summary>
		/// <param name="frame">DataFrame that carries data for the message</param>
		/// <param name="cursor">cursor where the decoding start</param>
		/// <param name="context">message decoder context</param>
		protected virtual internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}
		/// <summary>
		/// Constructing a logpacket mesage.
		/// </summary>
		/// <param name="identity">the identified log packet message identity.</param>
		/// <param name="frame">data frame that carries data for the message.</param>
		protected CaltavelBaseMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
		/// <summary>
		/// Identify the message received for the CaltavelBaseMessage
		/// </summary>
		/// <param name="manager">the hierarchy manager.</param>
		/// <param name="cursor">the cursor where to start identifying the message from the frame</param>
		/// <param name="frame">the frame object carrying data for the message.</param>
		/// <param name="context">the context for identifying the message.</param>
		/// <returns>a object of DecodedMessage(s); null if no pattern matching.</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame lFrame = frame as DataFrame;
			if (lFrame == null || lFrame.Length < 2)
				return null;
			if (cursor == null)
				cursor = new Cursor<Byte>(lFrame.Length, false);
			Message lMessage = InternalIdentifyMessage(manager, frame, cursor, typeof(CaltavelBaseMessage), context, true);
			if (lMessage == null)
				lMessage = InternalCreateMessage(manager, lFrame, typeof(CaltavelBaseMessage));
			return lMessage;
		}

		/// <summary>
		/// Create a new derived message
		/// </summary>
		/// <param name="identity">the identified message identity.</param>
		/// <param name="frame">data frame that carries data for the message.</param>
		/// <returns>a object of CaltavelBaseMessage.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new CaltavelBaseMessage(identity, frame);
		}
		/// <summary>
		/// Decode the information elements (and information element blocks) carried in this logpacket.
		/// </summary>
		protected sealed override void DecodeMessage()
		{
			if (IsDecoded)
				return;

			DataFrame lFrame = (DataFrame)Frame;
			Cursor<Byte> lCursor = new Cursor<Byte>(lFrame.Length, false);
			DecodeMessage(lFrame, lCursor, Context);
			IsDecoded = true;
		}

	}
	/// <summary>
	/// Caltavel main decode message
	/// </summary>
	[Serializable]
	[ParentMessage(true, typeof(CaltavelBaseMessage))]
	[Message(default(MessageIdentity))]
	public class CaltavelMessage : CaltavelBaseMessage
	{
		/// <summary>
		/// Get message header detail
		/// </summary>
		public IeCaltavelHeader Header { get; private set; }

		/// <summary>
		/// Identify the message received for the CaltavelMessage
		/// </summary>
		/// <param name="manager">the hierarchy manager.</param>
		/// <param name="cursor">the cursor where to start identifying the message from the frame</param>
		/// <param name="frame">the frame object carrying data for the message.</param>
		/// <param name="context">the context for identifying the message.</param>
		/// <returns>a object of DecodedMessage(s); null if no pattern matching.</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			DataFrame lFrame = frame as DataFrame;
			if (cursor == null)
				cursor = new Cursor<Byte>(lFrame.Length, false);
			cursor.BitPosition += 56;
			UInt16 packet_type = DataBitConverter.ToUInt16LittleEndian(lFrame.Data, cursor);
			context.PayloadStart = cursor.BitPosition;
			UInt16 payload_len = DataBitConverter.ToUInt16LittleEndian(lFrame.Data, cursor);
			UInt16[] lData = { packet_type, payload_len };
			Message lMessage = InternalIdentifyMessage(manager, frame, cursor, typeof(CaltavelMessage), context, lData);
			if (lMessage == null)
				lMessage = InternalCreateMessage(manager, lFrame, typeof(CaltavelMessage));
			return lMessage;
		}

		/// <summary>
		/// Create a new derived message
		/// </summary>
		/// <param name="identity">the identified message identity.</param>
		/// <param name="frame">data frame that carries data for the message.</param>
		/// <returns>a object of CaltavelMessage.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new CaltavelMessage(identity, frame);
		}
		/// <summary>
		/// Decode this messages
		/// </summary>
		/// <param name="frame">DataFrame that carries data for the message</param>
		/// <param name="cursor">cursor where the decoding start</param>
		/// <param name="context">message decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeCaltavelHeader lHeader = new IeCaltavelHeader();
			lHeader.Decode(frame, cursor, context);
			Header = lHeader;
		}
		/// <summary>
		/// Constructing a logpacket mesage.
		/// </summary>
		/// <param name="identity">the identified caltavel message identity.</param>
		/// <param name="frame">data frame that carries data for the message.</param>
		protected CaltavelMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
	}
	/// <summary>
	/// Reflective Caltavel Configure Receiver Response Message
	/// </summary>
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.CALTAVEL_CONFIGURE_RECEIVER_RESPONSE)]
	[MessagePath("Mode Reports;Caltavel")]
	[ParentMessage(new UInt16[] { 55, 0x0003 }, typeof(CaltavelMessage))]
	[DisplayName("Configure Receiver Response")]
	public class CaltavelConfigureReceiverResponse : CaltavelMessage
	{
		/// <summary>
		/// error code indicator of this message
		/// </summary>
		public CaltavelReturnCodes errorCode { get; internal set; }
		/// <summary>
		/// Identifications assigned to this individual schema.
		/// </summary>
		public UInt16 Schema { get; internal set; }
		/// <summary>
		/// Number of tasks configured in this config message
		/// </summary>
		public byte NumTasks { get; internal set; }
		/// <summary>
		/// Task configuration block data
		/// </summary>
		public IeTaskConfigurationBlockArray TaskConfigBlocks { get; internal set; }
		/// <summary>
		/// Decode this message
		/// </summary>
		/// <param name="frame">DataFrame that carries data for the message element</param>
		/// <param name="cursor">cursor where the decoding start</param>
		/// <param name="context">IE decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Int32 lErrorCode = (Int32)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			errorCode = ((CaltavelReturnCodes)lErrorCode);
			Schema = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			NumTasks = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (NumTasks > 200)
				context.AddRangeFaultWarning("Out of Range > 200", NumTasks, "Number of Task Configs", cursor.BitPosition - 8, cursor.BitPosition - 1);
			IeTaskConfigurationBlockArray lTaskConfigBlocks = new IeTaskConfigurationBlockArray();
			lTaskConfigBlocks.Decode(frame, cursor, context, NumTasks);
			TaskConfigBlocks = lTaskConfigBlocks;
		}

		/// <summary>
		/// Constructing a logpacket mesage.
		/// </summary>
		/// <param name="identity">the identified ConfigureReceiverResponse message identity.</param>
		/// <param name="data">data frame that carries data for the message.</param>
		protected CaltavelConfigureReceiverResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Identify the message received for the ConfigureReceiverResponse
		/// </summary>
		/// <param name="manager">the hierarchy manager.</param>
		/// <param name="cursor">the cursor where to start identifying the message from the frame</param>
		/// <param name="data">the frame object carrying data for the message.</param>
		/// <param name="context">the context for identifying the message.</param>
		/// <returns>a object of DecodedMessage(s); null if no pattern matching.</returns>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(CaltavelConfigureReceiverResponse));
		}

		/// <summary>
		/// Create a new derived message
		/// </summary>
		/// <param name="identity">the identified message identity.</param>
		/// <param name="data">data frame that carries data for the message.</param>
		/// <returns>a object of CaltavelConfigureReceiverResponse.</returns>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new CaltavelConfigureReceiverResponse(identity, data);
		}
	}

}
