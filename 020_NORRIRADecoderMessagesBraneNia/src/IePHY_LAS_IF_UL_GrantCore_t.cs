/*
 * Decodes the core of an uplink grant: a nested RB allocation followed by two 16-bit little-endian
 * values, all read in sequence through the same cursor. The nested Decode must run first because
 * it consumes the first 8 bytes and leaves the cursor where UL_TB_Size begins, for 12 bytes in
 * total.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePHY_LAS_IF_UL_GrantCore_t
	{
		private IePHY_LAS_IF_RB_Allocation_t rbAllocation;
		private ushort ulTbSize;
		private ushort numOfPuschSymbolsPerSubframe;

		public IePHY_LAS_IF_RB_Allocation_t RB_Allocation
		{
			get { return rbAllocation; }
			internal set { rbAllocation = value; }
		}

		public ushort UL_TB_Size
		{
			get { return ulTbSize; }
			internal set { ulTbSize = value; }
		}

		public ushort NumOfPUSCH_SymbolsPerSubframe
		{
			get { return numOfPuschSymbolsPerSubframe; }
			internal set { numOfPuschSymbolsPerSubframe = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Built in a local variable and assigned to the property only after it has decoded.
			global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_RB_Allocation_t tmpRB_Allocation= new global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_RB_Allocation_t();
			tmpRB_Allocation.Decode(frame, cursor, context);
			RB_Allocation = tmpRB_Allocation;
			UL_TB_Size = frame.Data.ToUInt16LittleEndian(cursor);
			NumOfPUSCH_SymbolsPerSubframe = frame.Data.ToUInt16LittleEndian(cursor);
		}
	}
}
