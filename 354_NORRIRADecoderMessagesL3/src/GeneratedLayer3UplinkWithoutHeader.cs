/*
 * Identifies uplink Layer 3 payloads that have no leading header and passes them to UMTS Layer 3
 * identification. If no child message matches, the frame falls back to an instance of this class.
 * IdentifyMessage wraps the incoming context around a fresh instance from CreateMessage, records
 * the payload start, marks the direction as reverse and delegates. DecodeMessage only runs the
 * base decode.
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
	[MessageAttribute(MessageIdentity.GeneratedLayer3UplinkWithoutHeader)]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[ParentMessage(3, typeof(PcGeneratedLayer3Message))]
	[Serializable]
	public class GeneratedLayer3UplinkWithoutHeader : PcGeneratedLayer3Message
	{
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			DataFrame dataFrame = frame as DataFrame;
			// Without a supplied cursor, identification gets a new one sized to the whole frame.
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length);
			}
			Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.GeneratedLayer3UplinkWithoutHeader, frame));
			// The payload is taken to begin at the cursor's current position, because this message
			// type has no header to step over.
			context.PayloadStart = cursor.BitPosition;
			// Reverse is the only difference in identification from the downlink counterpart,
			// which sets Forward.
			context.Direction = MessageDirection.Reverse;
			Message message = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(NORRIRA.Decoder.Messages.L3.UmtsLayer3Message));
			// A null result means no UMTS Layer 3 type matched, so the frame is still represented,
			// as this class.
			if (message == null)
			{
				message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(GeneratedLayer3UplinkWithoutHeader));
			}
			return message;
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new GeneratedLayer3UplinkWithoutHeader(identity, frame);
		}

		protected GeneratedLayer3UplinkWithoutHeader(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
	}
}
