/*
 * Decodes a CDMA2000 physical cell id as a single width-9 unsigned read from the cursor, kept as a
 * ushort.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
		[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhysCellIdCDMA2000
	{
		ushort m_PhysCellIdCDMA2000;

		

		public ushort PhysCellIdCDMA2000
		{
			get
			{
				return m_PhysCellIdCDMA2000;
			}
			
internal set
			{
m_PhysCellIdCDMA2000 = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The 32-bit result is narrowed to ushort, and that cast would cut off only values
			// above 65535.
			PhysCellIdCDMA2000 = (ushort) frame.Data.ToUInt32BigEndian(cursor, 9);
		}
		}
	

}
