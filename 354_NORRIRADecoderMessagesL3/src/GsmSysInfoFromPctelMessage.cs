/*
 * Handles GSM system information frames that carry a 32-bit header before the radio resource
 * payload. IdentifyMessage moves the cursor past the header and asks Layer 3 identification for a
 * type under RrMessage. If none matches, it falls back to this class. DecodeMessage reads the
 * header through IePcGeneratedBcchHeader and stores its BSIC and ARFCN in the decoder context for
 * decoding that shares it.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.L3
{
	///     <summary>
	///     Class representing a Layer 3 message.
	///     </summary>
	// CODEGEN:HideFromDecoderHelpers
	// CODEGEN:SkipGenerationOfCodedDecoders
	// CODEGEN:GenerateForDiagnosticStreaming
	[MessageAttribute(MessageIdentity.GeneratedMessageGsmSysInfoFromPctel)]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[ParentMessage(1, typeof(PcGeneratedLayer3Message))]
	[Serializable]
	public class GsmSysInfoFromPctelMessage : PcGeneratedLayer3Message
	{
		/// <summary>
		/// Assigned only in DecodeMessage; null until that has run.
		/// </summary>
		public IePcGeneratedBcchHeader Header {get; private set;}
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length);
			}
			Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.GeneratedMessageGsmSysInfoFromPctel, frame));
			// 0x20 bits is four bytes. The skip comes before PayloadStart is set, so the recorded
			// payload start excludes the header.
			cursor.BitPosition += 0x00000020; //Skip Pctel header!
			context.PayloadStart = cursor.BitPosition;
			context.Direction = MessageDirection.Forward;
			// Rooting identification at RrMessage limits the candidates to radio resource message
			// types.
			Message message = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(NORRIRA.Decoder.Messages.L3.RrMessage));
			if (message == null)
			{
				// Reached when no RrMessage type accepted the payload; the frame is kept as this
				// generic type.
				message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(GsmSysInfoFromPctelMessage));
			}
			return message;
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			//Decode Pctel header
			Header = new IePcGeneratedBcchHeader();
			Header.Decode(frame, cursor, context);
			// BSIC and ARFCN are published through the context so that decoding sharing this
			// context can associate the message with its GSM carrier.
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.GsmCarrierBsic, Header.BSIC);
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.GsmCarrierFrequency, Header.ARFCN);
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new GsmSysInfoFromPctelMessage(identity, frame);
		}

		protected GsmSysInfoFromPctelMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
	}
}
