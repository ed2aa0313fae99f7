/*
 * Decodes the address part of a multiple-TBF uplink assignment. Leading bits choose a global TFI,
 * a TLLI with a 4-bit extension, or neither. A one-bit escape flag then selects a GPRS-mode or
 * EGPRS-mode body. Only the chosen variants are set, and the others stay null. All reads share one
 * cursor, so the branch taken decides where later fields start.
 */
using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public  class IeMultipleTbfUplinkAssignment_AddressInformationPart
	{
		[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public  class TagTLLI
		{
			public IeTlli Tlli
			{
				get;
				internal set;
			}
			public byte G_RNTIextension
			{
				get;
				internal set;
			}

			/// <summary>
			/// Reads the TLLI element first and then the 4-bit extension (0..15) that directly
			/// follows it.
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeTlli tlli;

				tlli = new IeTlli();
				tlli.Decode(frame, cursor, context);
				Tlli = tlli;

				G_RNTIextension = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}

		}

		public IeGlobalTFI OptionalTFI
		{
			get;
			internal set;
		}
		public IeMultipleTbfUplinkAssignment_AddressInformationPart.TagTLLI OptionalTLLI
		{
			get;
			internal set;
		}
		public byte MsgEscapeFlag
		{
			get;
			internal set;
		}
		public IeMultipleTbfUplinkAssignment_GPRS_Mode Optionalgprs
		{
			get;
			internal set;
		}
		public IeMultipleTbfUplinkAssignment_EGPRS_Mode Optionalegprs
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The second bit is read only when the first is 1. Bits "0" give a TFI, "10" give a
			// TLLI, and "11" give neither, consuming two bits in that case.
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				IeGlobalTFI optionalTFI = null;
				optionalTFI = new IeGlobalTFI();
				optionalTFI.Decode(frame, cursor, context);
				OptionalTFI = optionalTFI;
			}
			else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
			{
				IeMultipleTbfUplinkAssignment_AddressInformationPart.TagTLLI optionalTLLI = null;
				optionalTLLI = new IeMultipleTbfUplinkAssignment_AddressInformationPart.TagTLLI();
				optionalTLLI.Decode(frame, cursor, context);
				OptionalTLLI = optionalTLLI;
			}

			// Read after the address choice, whichever branch was taken.
			MsgEscapeFlag =  (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

			// A flag of 0 decodes the GPRS body. Any other value (1 from one bit) decodes the
			// EGPRS body, so exactly one of the two is set.
			if (MsgEscapeFlag == 0)
			{
				IeMultipleTbfUplinkAssignment_GPRS_Mode optionalgprs = null;
				optionalgprs = new IeMultipleTbfUplinkAssignment_GPRS_Mode();
				optionalgprs.Decode(frame, cursor, context);
				Optionalgprs = optionalgprs;
			}
			else
			{
				IeMultipleTbfUplinkAssignment_EGPRS_Mode optionalegprs = null;
				optionalegprs = new IeMultipleTbfUplinkAssignment_EGPRS_Mode();
				optionalegprs.Decode(frame, cursor, context);
				Optionalegprs = optionalegprs;
			}
		}

	}
	#pragma warning restore
}
