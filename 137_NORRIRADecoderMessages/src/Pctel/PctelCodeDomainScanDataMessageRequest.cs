namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;

	[Serializable]
	[Message(MessageIdentity.PCTEL_CODE_DOMAIN_SCAN_DATA_REQUEST)]
	[ParentMessage(new ushort[]{(ushort)4619,(ushort)1},typeof(PctelMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Code Domain Scan Data Message Request")]
	[MessagePath("Mode Reports;PCTEL")]
	
	public class PctelCodeDomainScanDataMessageRequest : PctelMessage
	{		
		/// <summary>
		/// Gets the scan number.
		/// </summary>
		public ushort ScanNumber
		{
			get
			{
				return _ScanNumber;
			}
			internal set
			{
				_ScanNumber = value;
			}
		}
		/// <summary>
		/// The scan number.
		/// </summary>
		private ushort _ScanNumber;
		/// <summary>
		/// Gets the number of code channels.
		/// </summary>
		public ushort NumberOfCodeChannels
		{
			get
			{
				return _NumberOfCodeChannels;
			}
			internal set
			{
				_NumberOfCodeChannels = value;
			}
		}
		/// <summary>
		/// The number of code channels.
		/// </summary>
		private ushort _NumberOfCodeChannels;
		/// <summary>
		/// Gets the code channel.
		/// </summary>
		public ushort CodeChannel
		{
			get
			{
				return _CodeChannel;
			}
			internal set
			{
				_CodeChannel = value;
			}
		}
		/// <summary>
		/// The code channel.
		/// </summary>
		private ushort _CodeChannel;
		
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelCodeDomainScanDataMessageRequest));
		}
		
		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelCodeDomainScanDataMessageRequest(identity, data);
		}
		
		protected PctelCodeDomainScanDataMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			//ScanNumber
			_ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			//NumberOfCodeChannels
			_NumberOfCodeChannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			//CodeChannel
			_CodeChannel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
