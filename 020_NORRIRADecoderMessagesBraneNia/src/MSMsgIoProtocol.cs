#define CODE_ANALYSIS

#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Messages.BraneNia
{
	#region Cause message element

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpLLCause
	{
		private byte length;
		private byte causeValue;

		public byte Length
		{
			get { return length; }
			internal set { length = value; }
		}

		public byte cause
		{
			get { return causeValue; }
			internal set { causeValue = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}

	#endregion

	#region CSRState message element

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpCSRState
	{
		private byte length;
		private CSRState state;

		public byte Length
		{
			get { return length; }
			internal set { length = value; }
		}

		public CSRState State
		{
			get { return state; }
			internal set { state = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.State = (CSRState) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		}
	}

	#endregion

	#region TVP base message

	/// <summary>
	/// The base message for all BraneNia messages
	/// </summary>
	[Serializable]
	[MessagePath("Mode Reports;BraneNia")]
	[Message(MessageIdentity.BraneNiaModeReports)]
	[ParentMessage(ParentMessageHandling.EveryPayloadFramePlusMessage, typeof (DecodedMessage))]
	public class TvpBaseMessage : DecodedMessage
	{
		#region Construction

		/// <summary>
		/// Initializes a new instance of the <see cref="TvpBaseMessage"/> class.
		/// </summary>
		/// <param name="identity">
		/// The NORRIRA identity of this message.
		/// </param>
		/// <param name="frame">
		/// The base frame of this message.
		/// </param>
		protected TvpBaseMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// If the decoding is supported by another message, that message should override this method and perform the actual decoding.
		/// </summary>
		/// <param name="frame">
		/// contains the current data frame
		/// </param>
		/// <param name="cursor">
		/// A cursor for the current position in the frame.
		/// </param>
		/// <param name="context">
		/// A DecoderContext.
		/// </param>
		protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
		}

		protected static void CheckLayer3Operation(Message message, IeTvpNasL3Header header)
		{
			if (message != null && header.Optionallayer3Control != null && header.Optionallayer3Control.MessageControlStatus.operation != 0)
				((DecodedMessage)message).Context.SetInformationElementUInt32(DecoderContextInformationUInt32.ServiceProviderOperation, (uint) header.Optionallayer3Control.MessageControlStatus.operation);
		}

		protected static void CheckLayer3Operation(Message message, IeTvpRrcDcchL3Header header)
		{
			if (message != null && header.Optionallayer3Control != null)
				if (header.Optionallayer3Control.MessageControlStatus.operation != 0)
					((DecodedMessage)message).Context.SetInformationElementUInt32(DecoderContextInformationUInt32.ServiceProviderOperation, (uint) header.Optionallayer3Control.MessageControlStatus.operation);
		}

		protected static void CheckLayer3Operation(Message message, IeTvpRrcCcchL3Header header)
		{
			if (message != null && header.Optionallayer3Control != null && header.Optionallayer3Control.MessageControlStatus.operation != 0)
				((DecodedMessage)message).Context.SetInformationElementUInt32(DecoderContextInformationUInt32.ServiceProviderOperation, (uint) header.Optionallayer3Control.MessageControlStatus.operation);
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			var dataFrame = frame as DataFrame;
			if (dataFrame == null)
				return null;
			if (cursor == null)
				cursor = new Cursor<byte>(dataFrame.Length, false);
			context.SetActiveRelayedDecoderRootType(typeof (Layer3Message));

			return IdentifyMessage2(manager, cursor, frame, context, dataFrame);
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new TvpBaseMessage(identity, frame);
		}

		protected sealed override void DecodeMessage()
		{
			if (IsDecoded)
				return;
			var frame = (DataFrame)Frame;
			var cursor = new Cursor<byte>(frame.Length, false);
			DecodeMessage(frame, cursor, Context);
			IsDecoded = true;
		}

		private static Message IdentifyMessage2(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context, Frame dataFrame)
		{
			Message result = null;

			ProducerIdentity production = dataFrame.ProducerIdentity;

			switch ((ProducerIdentity) production) 
			{
				case ProducerIdentity.SeFlowSdu:
				case ProducerIdentity.InternalCommonControlReportRsp:
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof (TvpInternalCommonControlReportRsp));
					break;
				case ProducerIdentity.SeFlowSdue:
				case ProducerIdentity.InternalCommonControlReportReq:
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof (TvpInternalCommonControlReportReq));
					break;
				case ProducerIdentity.SeFlowSduPrintServer:
				case ProducerIdentity.SeFlowSduPrintServerRecord:
				case ProducerIdentity.SeFlowSduPrintServerOldRecord:
				case ProducerIdentity.SeFlowSduPrintServerOter:
				case ProducerIdentity.SeFlowSduPrintServerDump:
				case ProducerIdentity.SeFlowSduPrintServerPC:
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof (TvpPrintServerMessage));
					break;
				case ProducerIdentity.SeFlowSduInteractiveDebug:
					case ProducerIdentity.SeFlowSduInteractiveDebugRecord:
					case ProducerIdentity.SeFlowSduInteractiveDebugOldRecord:
					case ProducerIdentity.SeFlowSduInteractiveDebugOter:
					case ProducerIdentity.SeFlowSduInteractiveDebugDump: 
					case ProducerIdentity.SeFlowSduInteractiveDebugPC:
				result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof (TvpInteractiveDebugMessage));
					break;
				case ProducerIdentity.SeFlowSduInternalErrorReportMessage:
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpInternalSeqErrorReport));
					break;
				case ProducerIdentity.SeFlowSduMeasured:
				case ProducerIdentity.SeFlowSduMeasuredFdt:
				case ProducerIdentity.AMRMeasuredData:
					result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(TvpProbeMessage), context, true);
					break;
				case ProducerIdentity.Unknown:
					break;

				case ProducerIdentity.SeFlowIoprotocolMcs2edge:
					result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(TvpBaseMessage), context, true);
					break;
				case ProducerIdentity.SeFlowIoprotocolAMR:
				case ProducerIdentity.TcpRtsp:
				{
					result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(TvpProbeMessage), context, true);
					break;
				}
				case ProducerIdentity.TvpCommandReq:
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpCommandReq));
					break;
				case ProducerIdentity.TvpCommandAck:
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpCommandAck));
					break;
				case ProducerIdentity.TvpCommandAckError:
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpCommandAckError));
					break;
				case ProducerIdentity.UdpTvpMontyLog:
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TvpMontyLog));
					break;
				case ProducerIdentity.TvpCommandReportReqTagged:
					result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(TagAndValueBaseMessage), context, true);
					break;
			}

			return result;
		}

		#endregion
	}


	#endregion

	#region IoProtocol message

	/// <summary>
	/// Represents a BraneNia TVP IO Protocol.
	/// </summary>
	[Serializable]
	[ParentMessage(true, typeof (TvpBaseMessage))]
	[SuppressMessage("Microsoft.Naming", "CA1709", Justification = "This way is much nicer than TvpIOProtocol")]
	[MessagePath("Mode Reports;BraneNia")]
	[Message(MessageIdentity.Unknown)]
	public partial class TvpIoProtocolMessage : TvpBaseMessage
	{
		private IeGeneralTVPHeader optionalHeader;
		private byte? optionalNORRIRAFrameType;

		public IeGeneralTVPHeader OptionalHeader
		{
			get { return optionalHeader; }
			private set { optionalHeader = value; }
		}

		public byte? OptionalNORRIRAFrameType
		{
			get { return optionalNORRIRAFrameType; }
			private set { optionalNORRIRAFrameType = value; }
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			Message result = null;
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
				cursor = new Cursor<byte>(dataFrame.Length, false);

			cursor.BitPosition += 7;
			byte packageType = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 1);
			
			if (packageType == 1)
			{
				var id = new GenericInternalIdentificationContext(context, CreateMessage(MessageIdentity.Unknown, frame));
				id.PayloadStart = cursor.BitPosition;
				context.SetActiveRelayedDecoderRootType(typeof (GenericInternalMessage));
				result = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, id, typeof (GenericInternalMessage));
			}
			else
			{
				cursor.BitPosition += 16;
				cursor.BitPosition += 8;
				byte messageType = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 3);
				cursor.BitPosition += 5;
				result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof (TvpIoProtocolMessage), context, (int)messageType);
				if (result == null)
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof (TvpIoProtocolMessage));
			}
			
			return result;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new TvpIoProtocolMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			if (frame.ProducerIdentity == ProducerIdentity.SeFlowIoprotocolMcs2edge)
			{
				cursor.BitPosition +=7;
				OptionalNORRIRAFrameType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}

			if (OptionalNORRIRAFrameType == 1 || frame.ProducerIdentity == ProducerIdentity.SeFlowIoprotocolMcs2edge || frame.ProducerIdentity == ProducerIdentity.TvpCommandAck || frame.ProducerIdentity == ProducerIdentity.TvpCommandAckError || frame.ProducerIdentity == ProducerIdentity.TvpCommandReq)
			{
				OptionalHeader = new IeGeneralTVPHeader();
				OptionalHeader.Decode(frame, cursor, context);
			}
		}
	}
	#endregion

	#region ProbeInject message

	/// <summary>
	/// Represents a BraneNia IoProtocol Probe inject.
	/// </summary>
	[Serializable]
	[MessagePath("Mode Reports;BraneNia")]
	[Message(MessageIdentity.Unknown)]
	[ParentMessage(ParentMessageHandling.EveryPayloadFramePlusMessage, typeof (TvpIoProtocolMessage))]
	public class TvpProbeInjectMessage : TvpIoProtocolMessage
	{
		private bool? optionalIsProbeMessage;

		protected TvpProbeInjectMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		public bool? OptionalIsProbeMessage
		{
			get { return optionalIsProbeMessage; }
			private set { optionalIsProbeMessage = value; }
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			Message result = null;
			var dataFrame = frame as DataFrame;

			if (cursor == null)
				cursor = new Cursor<byte>(dataFrame.Length, false);

			byte type = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
			if (type == 0)
				result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof (TvpProbeInjectMessage), context, true);

			if (result == null)
				result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof (TvpProbeInjectMessage));

			return result;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new TvpProbeInjectMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			if (frame.ProducerIdentity == ProducerIdentity.SeFlowIoprotocolMcs2edge)
			{
				byte result = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				OptionalIsProbeMessage = result == 0;
			}
		}
	}

	#endregion
}
