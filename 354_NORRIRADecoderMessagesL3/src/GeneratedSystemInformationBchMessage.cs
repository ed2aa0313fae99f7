/*
 * Handles BCH system information frames that carry a 32-bit header in front of the payload. It
 * routes the payload to system information identification and decodes the header to feed carrier
 * details into the decoder context. IdentifyMessage moves the cursor past the header, so child
 * identification sees only the payload. DecodeMessage reads that same header through
 * IePcGeneratedSystemInformationBchHeader. The header is therefore stepped over while identifying
 * but parsed while decoding.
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
	[MessageAttribute(MessageIdentity.GeneratedMessageSystemInformationBch)]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[ParentMessage(5, typeof(PcGeneratedLayer3Message))]
	[Serializable]
	public class GeneratedSystemInformationBchMessage : PcGeneratedLayer3Message
	{
		/// <summary>
		/// Set only by DecodeMessage, so it stays null on an instance that has not been decoded.
		/// </summary>
		public IePcGeneratedSystemInformationBchHeader Header {get; private set;}
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length);
			}
			Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.GeneratedMessageSystemInformationBch, frame));
			// 0x20 is 32 bits, four bytes. This must happen before PayloadStart is recorded so
			// that the recorded start lies after the header, not at its first bit.
			cursor.BitPosition += 0x00000020; //Skip Pctel header!
			context.PayloadStart = cursor.BitPosition;
			context.Direction = MessageDirection.Forward;
			// Identification is rooted at SystemInformationBch, so only message types below that
			// root are considered for the payload.
			Message message = NORRIRA.Decoder.Messages.L3.Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(NORRIRA.Decoder.Messages.L3.SystemInformationBch));
			if (message == null)
			{
				message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(GeneratedSystemInformationBchMessage));
			}
			return message;
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			//Decode Pctel header
			Header = new IePcGeneratedSystemInformationBchHeader();
			// The header is decoded from wherever the base decode leaves the cursor.
			Header.Decode(frame, cursor, context);
			// The downlink UARFCN and scrambling code go into the shared decoder context, so later
			// decoding that uses this context can read them.
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.UarfcnDl, Header.Uarfcn);
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, Header.ScramblingCode);
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new GeneratedSystemInformationBchMessage(identity, frame);
		}

		protected GeneratedSystemInformationBchMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
	}
}
