/*
 * Decodes an uplink grant from PHY: a 16-bit padding word, the 12-byte grant core, then modulation
 * order, redundancy version and NDI, each a 16-bit value. Every part shares one cursor, so the
 * read order fixes the layout, and the element takes 2 + 12 + 6 = 20 bytes.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePHY_LAS_IF_UL_GrantFromPHY_t
	{
		private ushort paddingValue;
		private IePHY_LAS_IF_UL_GrantCore_t grantCore;
		private ushort modulationOrder;
		private ushort redundancyVersion;
		private ushort ulNdi;

		public ushort padding
		{
			get { return paddingValue; }
			internal set { paddingValue = value; }
		}

		public IePHY_LAS_IF_UL_GrantCore_t GrantCore
		{
			get { return grantCore; }
			internal set { grantCore = value; }
		}

		public ushort ModulationOrder
		{
			get { return modulationOrder; }
			internal set { modulationOrder = value; }
		}

		public ushort RedundancyVersion
		{
			get { return redundancyVersion; }
			internal set { redundancyVersion = value; }
		}

		public ushort UL_NDI
		{
			get { return ulNdi; }
			internal set { ulNdi = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The padding word is read big-endian, while every other field here and in the nested
			// elements is little-endian. It still consumes two bytes, so the grant core starts at
			// offset 2.
			padding = frame.Data.ToUInt16BigEndian(cursor);
			global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_GrantCore_t tmpGrantCore= new global::NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_UL_GrantCore_t();
			tmpGrantCore.Decode(frame, cursor, context);
			GrantCore = tmpGrantCore;
			ModulationOrder = frame.Data.ToUInt16LittleEndian(cursor);
			RedundancyVersion = frame.Data.ToUInt16LittleEndian(cursor);
			UL_NDI = frame.Data.ToUInt16LittleEndian(cursor);
		}
	}
}
