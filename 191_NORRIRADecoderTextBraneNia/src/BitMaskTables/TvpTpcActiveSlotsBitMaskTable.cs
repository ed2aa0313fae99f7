using System.Text;
namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpTpcActiveSlotsBitMaskTable
	{
		public static string Lookup(int bitNo, uint value)
		{
			if (value == 0u)
			{
				return "None";
			}
			int num = 1 << bitNo;
			if (num == 1 && (value & 1u) == 1u)
			{
				return "PAGCH0 ";
			}
			if (num == 1 && (value & 1u) == 0u)
			{
				return "RACH0 ";
			}
			if (num == 2 && (value & 2u) == 2u)
			{
				return "PAGCH1 ";
			}
			if (num == 2 && (value & 2u) == 0u)
			{
				return "RACH1 ";
			}
			if (num == 4 && (value & 4u) == 4u)
			{
				return "PAGCH2 ";
			}
			if (num == 4 && (value & 4u) == 0u)
			{
				return "RACH2 ";
			}
			if (num == 8 && (value & 8u) == 8u)
			{
				return "PAGCH3 ";
			}
			if (num == 8 && (value & 8u) == 0u)
			{
				return "RACH3 ";
			}
			if (num == 16 && (value & 16u) == 16u)
			{
				return "PAGCH4 ";
			}
			if (num == 16 && (value & 16u) == 0u)
			{
				return "RACH4 ";
			}
			if (num == 32 && (value & 32u) == 32u)
			{
				return "PAGCH5 ";
			}
			if (num == 32 && (value & 32u) == 0u)
			{
				return "RACH5 ";
			}
			if (num == 64 && (value & 64u) == 64u)
			{
				return "PAGCH6 ";
			}
			if (num == 64 && (value & 64u) == 0u)
			{
				return "RACH6 ";
			}
			if (num == 128 && (value & 128u) == 128u)
			{
				return "PAGCH7 ";
			}
			if (num == 128 && (value & 128u) == 0u)
			{
				return "RACH7 ";
			}
			if (num == 256 && (value & 256u) == 256u)
			{
				return "PAGCH8 ";
			}
			if (num == 256 && (value & 256u) == 0u)
			{
				return "RACH8 ";
			}
			if (num == 512 && (value & 512u) == 512u)
			{
				return "PAGCH9 ";
			}
			if (num == 512 && (value & 512u) == 0u)
			{
				return "RACH9 ";
			}
			if (num == 1024 && (value & 1024u) == 1024u)
			{
				return "PAGCH10 ";
			}
			if (num == 1024 && (value & 1024u) == 0u)
			{
				return "RACH10 ";
			}
			if (num == 2048 && (value & 2048u) == 2048u)
			{
				return "PAGCH11 ";
			}
			if (num == 2048 && (value & 2048u) == 0u)
			{
				return "RACH11 ";
			}
			if (num == 4096 && (value & 4096u) == 4096u)
			{
				return "PAGCH12 ";
			}
			if (num == 4096 && (value & 4096u) == 0u)
			{
				return "RACH12 ";
			}
			if (num == 8192 && (value & 8192u) == 8192u)
			{
				return "PAGCH13 ";
			}
			if (num == 8192 && (value & 8192u) == 0u)
			{
				return "RACH13 ";
			}
			if (num == 16384 && (value & 16384u) == 16384u)
			{
				return "PAGCH14 ";
			}
			if (num == 16384 && (value & 16384u) == 0u)
			{
				return "RACH14 ";
			}
			return string.Empty;
		}
	}
}
