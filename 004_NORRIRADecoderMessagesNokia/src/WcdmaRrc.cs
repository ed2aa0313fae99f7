using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [ParentMessage(-1, typeof(NokiaLegacyTraceMessage))]
	[Message((MessageIdentity)0)]
    public class NokiaLegacyWcdmaRrcMessage : NokiaLegacyTraceMessage
    {
        private ushort _channelType;
        private ushort _bitLength;

        public ushort ChannelType
        {
            get { return _channelType; }
            private set { _channelType = value; }
        }

        public ushort BitLength
        {
            get { return _bitLength; }
            private set { _bitLength = value; }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame castFrame = frame as DataFrame;
            if (cursor == null) throw new ArgumentException("The cursor cannot be null when decoding a WCDMA RRC message");
            UInt16 channelType = DataBitConverter.ToUInt16BigEndian(castFrame.Data, cursor);
            cursor.BitPosition += 16;
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyWcdmaRrcMessage), context, channelType);
            if (message == null)
                message = DecodedMessage.InternalCreateMessage(manager, frame, typeof(NokiaLegacyWcdmaRrcMessage));
            return message;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacyWcdmaRrcMessage(identity, frame);
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ChannelType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            BitLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        protected NokiaLegacyWcdmaRrcMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame) { }
    }

	/// <summary>
	/// WCDMA RRC Report
	/// </summary>
	[Serializable]
	[DisplayName("WCDMA RRC Report")]
	[Message(MessageIdentity.NokiaWcdmaRrcReport)] 
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(0, typeof(NokiaLegacyWcdmaRrcMessage))]
	public class NokiaWcdmaRrcReport : NokiaLegacyWcdmaRrcMessage
	{

		#region Inherited
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaRrcReport));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaWcdmaRrcReport(identity, data);
		}

		protected NokiaWcdmaRrcReport(MessageIdentity identity, Frame data)
		: base(identity, data)
		{
		}

		#endregion

		#region Fields

		#region OptionalhandoverToUtranCommand
		/// <summary>
		/// Members of the property
		/// </summary>
		private IeHandoverToUTRANCommand _handoverToUtranCommand;

		/// <summary>
		/// Gets the Optional handover to Utran command
		/// </summary>
		public IeHandoverToUTRANCommand OptionalhandoverToUtranCommand {
			get { return _handoverToUtranCommand; }
			internal set
			{
				_handoverToUtranCommand = value;
			}
		}

		#endregion

		#region OptionalracInfo
		/// <summary>
		/// Members of the property
		/// </summary>
		private IeUE_RadioAccessCapabilityInfo _racInfo;

		/// <summary>
		/// Gets the Optional rac info
		/// </summary>
		public IeUE_RadioAccessCapabilityInfo OptionalracInfo {
			get { return _racInfo; }
			internal set
			{
				_racInfo = value;
			}
		}

		#endregion

		#region OptionalhoInfo
		/// <summary>
		/// Members of the property
		/// </summary>
		private IeInterRATHandoverInfo _hoInfo;

		/// <summary>
		/// Gets the Optional ho info
		/// </summary>
		public IeInterRATHandoverInfo OptionalhoInfo {
			get { return _hoInfo; }
			internal set
			{
				_hoInfo = value;
			}
		}

		#endregion

		#endregion

		#region Functions

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Call base class
			base.DecodeMessage(frame, cursor, context);
			
			// Decode this element

			// OptionalhandoverToUtranCommand
			if (ChannelType == 39) {
				IeHandoverToUTRANCommand __handoverToUtranCommand = new IeHandoverToUTRANCommand();
				__handoverToUtranCommand.Decode(frame, cursor, context);
				OptionalhandoverToUtranCommand = __handoverToUtranCommand;
			}
			// OptionalracInfo
			if (ChannelType == 40) {
				IeUE_RadioAccessCapabilityInfo __racInfo = new IeUE_RadioAccessCapabilityInfo();
				__racInfo.Decode(frame, cursor, context);
				OptionalracInfo = __racInfo;
			}
			// OptionalhoInfo
			if (ChannelType == 41) {
				IeInterRATHandoverInfo __hoInfo = new IeInterRATHandoverInfo();
				__hoInfo.Decode(frame, cursor, context);
				OptionalhoInfo = __hoInfo;
			}

		}
		#endregion

	}
}
