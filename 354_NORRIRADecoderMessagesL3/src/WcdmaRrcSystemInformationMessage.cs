/*
 * Identifies WCDMA RRC system information frames in which a 32-bit header is followed by a
 * block-type byte. That byte selects which RRC information block type decodes the rest.
 * IdentifyMessage skips the header, reads the byte and looks it up in a static byte-to-type table
 * built once by CreateDictionary, then passes the mapped type as the root for Layer 3
 * identification. An unmapped byte, or a failed identification, is traced and falls back to this
 * class. DecodeMessage separately parses the header and stores its UARFCN and scrambling code in
 * the decoder context.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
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
	[MessageAttribute(MessageIdentity.GeneratedMessageWcdmaRrcSystemInformation)]
	[Obfuscation(Feature="renaming", Exclude=true)]
	[ParentMessage(4, typeof(PcGeneratedLayer3Message))]
	[Serializable]
	public class WcdmaRrcSystemInformationMessage : PcGeneratedLayer3Message
	{
		/// <summary>
		/// Set only by DecodeMessage; an instance that has not been decoded has a null Header.
		/// </summary>
		public IePcGeneratedWcdmaRrcSystemInformationHeader Header {get; private set;}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			//Decode Pctel header
			Header = new IePcGeneratedWcdmaRrcSystemInformationHeader();
			Header.Decode(frame, cursor, context);
			// These context values give decoding that shares this context the downlink UARFCN and
			// scrambling code taken from the header.
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.UarfcnDl, Header.Uarfcn);
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, Header.ScramblingCode);
		}

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			DataFrame dataFrame = frame as DataFrame;
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length);
			}
			Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.GeneratedMessageWcdmaRrcSystemInformation, frame));
			// 0x20 bits is four bytes, so the block-type byte is read from the position right
			// after the header.
			cursor.BitPosition += 0x00000020; //Skip Pctel header!
			// PayloadStart is captured after this read. Whatever position DataBitConverter leaves
			// the cursor at is therefore what child identification treats as the payload start.
			var blockType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
			context.PayloadStart = cursor.BitPosition;
			context.Direction = MessageDirection.Forward;
			Message message = null;
			// Null for any byte without a table entry, meaning 0 or anything from 43 to 255.
			Type rootType = GetRootTypeFromBlockType(blockType);
			// Identification is skipped when no root type is mapped, since there is no subtree to
			// search.
			if (rootType != null)
			{
				// The mapped SIB or MIB type is the root, so only that type's hierarchy is tried.
				// For example, block type 38 roots identification at
				// RrcSystemInformationBlock15p7.
				message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, rootType);
			}
			// This covers both an unmapped block type and a mapped type whose identification
			// returned null. Both cases log the same critical trace with the byte value and the
			// frame's UTC time, then keep the frame as this generic message.
			if (message == null)
			{
				Tracer.Write(TraceCategory.Error, TraceEventType.Critical, "Unknown SIB type {0} at time {1}", blockType, frame.UtcTime);
				message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(WcdmaRrcSystemInformationMessage));
			}
			return message;
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new WcdmaRrcSystemInformationMessage(identity, frame);
		}

		protected WcdmaRrcSystemInformationMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
		
        /// <summary>
        /// The suppression covers the type-coupling metric this method triggers by naming one
        /// message type per table entry.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506", Justification = "TupWcdmaRrcSystemInformationMessage is coupled with 41 different types from 3 different namespaces..., This is the way it is...")]
        private static Dictionary<byte, Type> CreateDictionary()
        {
            // The keys run from 1 through 42 with no gaps, but not in SIB number order. For
            // example, 26 maps to SIB 15.4, 30 to 15.5 and 33 to 15bis. A new entry needs an
            // unused key, because the collection initializer uses Dictionary.Add, which throws on
            // a duplicate key during type initialization.
            var localDictionary = new Dictionary<byte, Type>
                                                  {
                                                      { 1, typeof(RrcMasterInformationBlock) },
                                                      { 2, typeof(RrcSystemInformationBlock1) },
                                                      { 3, typeof(RrcSystemInformationBlock2) },
                                                      { 4, typeof(RrcSystemInformationBlock3) },
                                                      { 5, typeof(RrcSystemInformationBlock4) },
                                                      { 6, typeof(RrcSystemInformationBlock5) },
                                                      { 7, typeof(RrcSystemInformationBlock6) },
                                                      { 8, typeof(RrcSystemInformationBlock7) },
                                                      { 9, typeof(RrcSystemInformationBlock8) },
                                                      { 10, typeof(RrcSystemInformationBlock9) },
                                                      { 11, typeof(RrcSystemInformationBlock10) },
                                                      { 12, typeof(RrcSystemInformationBlock11) },
                                                      { 13, typeof(RrcSystemInformationBlock12) },
                                                      { 14, typeof(RrcSystemInformationBlock13) },
                                                      { 15, typeof(RrcSystemInformationBlock13p1) },
                                                      { 16, typeof(RrcSystemInformationBlock13p2) },
                                                      { 17, typeof(RrcSystemInformationBlock13p3) },
                                                      { 18, typeof(RrcSystemInformationBlock13p4) },
                                                      { 19, typeof(RrcSystemInformationBlock14) },
                                                      { 20, typeof(RrcSystemInformationBlock15) },
                                                      { 21, typeof(RrcSystemInformationBlock15p1) },
                                                      { 22, typeof(RrcSystemInformationBlock15p2) },
                                                      { 23, typeof(RrcSystemInformationBlock15p3) },
                                                      { 24, typeof(RrcSystemInformationBlock16) },
                                                      { 25, typeof(RrcSystemInformationBlock17) },
                                                      { 26, typeof(RrcSystemInformationBlock15p4) },
                                                      { 27, typeof(RrcSystemInformationBlock18) },
                                                      { 28, typeof(RrcSystemInformationBlockSchedulingBlock1) },
                                                      { 29, typeof(RrcSystemInformationBlockSchedulingBlock2) },
                                                      { 30, typeof(RrcSystemInformationBlock15p5) },
                                                      { 31, typeof(RrcSystemInformationBlock5Bis) },
                                                      { 32, typeof(RrcSystemInformationBlock11Bis) },
                                                      { 33, typeof(RrcSystemInformationBlock15Bis) },
                                                      { 34, typeof(RrcSystemInformationBlock15p1Bis) },
                                                      { 35, typeof(RrcSystemInformationBlock15p2Bis) },
                                                      { 36, typeof(RrcSystemInformationBlock15p3Bis) },
                                                      { 37, typeof(RrcSystemInformationBlock15p6) },
                                                      { 38, typeof(RrcSystemInformationBlock15p7) },
                                                      { 39, typeof(RrcSystemInformationBlock15p8) },
                                                      { 40, typeof(RrcSystemInformationBlock19) },
                                                      { 41, typeof(RrcSystemInformationBlock15p2Ter) },
                                                      { 42, typeof(RrcSystemInformationBlock20) }
                                                  };
            return localDictionary;
        }

        /// <summary>
        /// On a miss, this returns null instead of throwing, and IdentifyMessage relies on that to
        /// choose the fallback path. For example, 2 returns RrcSystemInformationBlock1 and 43
        /// returns null.
        /// </summary>
        private static Type GetRootTypeFromBlockType(byte blockType)
        {
            Type rootType;
            if (!rootTypeFromBlockType.TryGetValue(blockType, out rootType))
            {
                rootType  = null;
            }
            return rootType;
        }

        /// <summary>
        /// Built once by the static initializer before any static method of the class reads it. All
        /// identifications share this one table, and the shown methods only read from it.
        /// </summary>
        private static Dictionary<byte, Type> rootTypeFromBlockType = CreateDictionary();
	}
}
