/*
 * Decodes a resource-block allocation as four 16-bit little-endian values read one after another
 * through a shared cursor. The property order in Decode is therefore the wire order, and the
 * structure spans 8 bytes.
 */
using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IePHY_LAS_IF_RB_Allocation_t
	{
		private ushort hoppingFlag;
		private ushort hoppingInfo;
		private ushort rbAllocationStart;
		private ushort rbAllocationLength;

		public ushort HoppingFlag
		{
			get { return hoppingFlag; }
			internal set { hoppingFlag = value; }
		}

		public ushort HoppingInfo
		{
			get { return hoppingInfo; }
			internal set { hoppingInfo = value; }
		}

		public ushort RB_AllocationStart
		{
			get { return rbAllocationStart; }
			internal set { rbAllocationStart = value; }
		}

		public ushort RB_AllocationLength
		{
			get { return rbAllocationLength; }
			internal set { rbAllocationLength = value; }
		}

		/// <summary>
		/// Fills the fields in place and keeps no other state. The caller positions the cursor, and
		/// the context argument is not used here.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			HoppingFlag = frame.Data.ToUInt16LittleEndian(cursor);
			HoppingInfo = frame.Data.ToUInt16LittleEndian(cursor);
			RB_AllocationStart = frame.Data.ToUInt16LittleEndian(cursor);
			RB_AllocationLength = frame.Data.ToUInt16LittleEndian(cursor);
		}
	}
}
