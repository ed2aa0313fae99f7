using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.BitMaskTables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommNorriraGsmBand_MaskBitMaskTable
    {
		public static string Lookup(int bitNo, uint value)
		{
            int i = 1 << bitNo;
            if (i == 1 && (long)(value & 1) == 1)
            {
                return "EGSM PGSM";
            }
            if (i == 2 && (long)(value & 2) == 2)
            {
                return "GSM DCS";
            }
            if (i == 4 && (long)(value & 4) == 4)
            {
                return "GSM450";
            }
            if (i == 8 && (long)(value & 8) == 8)
            {
                return "GSM480";
            }
            if (i == 16 && (long)(value & 16) == 16)
            {
                return "GSM 750";
            }
            if (i == 32 && (long)(value & 32) == 32)
            {
                return "GSM850";
            }
            if (i == 64 && (long)(value & 64) == 64)
            {
                return "P900";
            }
            if (i == 128 && (long)(value & 128) == 128)
            {
                return "E900";
            }
            if (i == 256 && (long)(value & 256) == 256)
            {
                return "R-GSM";
            }
            if (i == 512 && (long)(value & 512) == 512)
            {
                return "TGSM 810";
            }
            if (i == 1024 && (long)(value & 1024) == 1024)
            {
                return "TGSM 900";
            }
            if (i == 2048 && (long)(value & 2048) == 2048)
            {
                return "1800";
            }
            if (i == 4096 && (long)(value & 4096) == 4096)
            {
                return "1900";
            }
            if (i == 8192 && (long)(value & 8192) == 8192)
            {
                return "Cell 900";
            }
            return string.Empty;
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommNorriraLteBand_MSBBitMaskTable
	{
		public static string Lookup(int bitNo, uint value)
		{
            int i = 1 << bitNo;
            if (i == 1 && (long)(value & 1) == 1)
            {
                return "B33";
            }
            if (i == 2 && (long)(value & 2) == 2)
            {
                return "B34";
            }
            if (i == 4 && (long)(value & 4) == 4)
            {
                return "B35";
            }
            if (i == 8 && (long)(value & 8) == 8)
            {
                return "B36";
            }
            if (i == 16 && (long)(value & 16) == 16)
            {
                return "B37";
            }
            if (i == 32 && (long)(value & 32) == 32)
            {
                return "B39";
            }
            if (i == 64 && (long)(value & 64) == 64)
            {
                return "B40";
            }
            if (i == 128 && (long)(value & 128) == 128)
            {
                return "B41C";
            }
            if (i == 256 && (long)(value & 256) == 256)
            {
                return "B41B";
            }
            if (i == 512 && (long)(value & 512) == 512)
            {
                return "B41A";
            }
            if (i == 1024 && (long)(value & 1024) == 1024)
            {
                return "B42";
            }
            if (i == 2048 && (long)(value & 2048) == 2048)
            {
                return "B43";
            }
            if (i == 4096 && (long)(value & 4096) == 4096)
            {
                return "B44";
            }
            if (i == 8192 && (long)(value & 8192) == 8192)
            {
                return "B45";
            }
            if (i == 16384 && (long)(value & 16384) == 16384)
            {
                return "B46";
            }
            if (i == 32768 && (long)(value & 32768) == 32768)
            {
                return "B47";
            }
            if (i == 65536 && (long)(value & 65536) == 65536)
            {
                return "B48";
            }
            if (i == 131072 && (long)(value & 131072) == 131072)
            {
                return "B50";
            }
            if (i == 262144 && (long)(value & 262144) == 262144)
            {
                return "B51";
            }
            if (i == 524288 && (long)(value & 524288) == 524288)
            {
                return "B60";
            }
            if (i == 1048576 && (long)(value & 1048576) == 1048576)
            {
                return "B61";
            }
            if (i == 2097152 && (long)(value & 2097152) == 2097152)
            {
                return "B66";
            }
            if (i == 4194304 && (long)(value & 4194304) == 4194304)
            {
                return "B67";
            }
            if (i == 8388608 && (long)(value & 8388608) == 8388608)
            {
                return "B68";
            }
            if (i == 16777216 && (long)(value & 16777216) == 16777216)
            {
                return "B70";
            }
            if (i == 33554432 && (long)(value & 33554432) == 33554432)
            {
                return "ULCA 41C-7";
            }
            if (i == 67108864 && (long)(value & 67108864) == 67108864)
            {
                return "ULCA 38-7";
            }
            if (i == 134217728 && (long)(value & 134217728) == 134217728)
            {
                return "ULCA 40-20";
            }
            if (i == 268435456 && (long)(value & 268435456) == 268435456)
            {
                return "ULCA 41A-20";
            }
            if (i == 536870912 && (long)(value & 536870912) == 536870912)
            {
                return "B85";
            }
            if (i == 1073741824 && (long)(value & 1073741824) == 1073741824)
            {
                return "B87";
            }
            if (i == -2147483648 && (value & 2147483648u) == 2147483648u)
            {
                return "B106";
            }
            return string.Empty;
		}
	}
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Position_flags_tableBitMaskTable
    {
		public static string Lookup(int bitNo, uint value)
		{
            int i = 1 << bitNo;
            if (i == 1 && (long)(value & 1) == 1)
            {
                return "EPH";
            }
            if (i == 2 && (long)(value & 2) == 2)
            {
                return "ALM";
            }
            if (i == 4 && (long)(value & 4) == 4)
            {
                return "AR ";
            }
            if (i == 8 && (long)(value & 8) == 8)
            {
                return "DBG";
            }
            if (i == 16 && (long)(value & 16) == 16)
            {
                return "FIN";
            }
            if (i == 32 && (long)(value & 32) == 32)
            {
                return "MT";
            }
            if (i == 64 && (long)(value & 64) == 64)
            {
                return "PPOS";
            }
            if (i == 128 && (long)(value & 128) == 128)
            {
                return "REF";
            }
            if (i == 256 && (long)(value & 256) == 256)
            {
                return "CIV";
            }
            return string.Empty;
		}
	}
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommNorriraLteBand_LSBBitMaskTable
    {
		public static string Lookup(int bitNo, uint value)
		{
            int num = 1 << bitNo;
            if (num == 1 && (long)(value & 1) == 1)
            {
                return "B1";
            }
            if (num == 2 && (long)(value & 2) == 2)
            {
                return "B2";
            }
            if (num == 4 && (long)(value & 4) == 4)
            {
                return "B3";
            }
            if (num == 8 && (long)(value & 8) == 8)
            {
                return "B4";
            }
            if (num == 16 && (long)(value & 16) == 16)
            {
                return "B5";
            }
            if (num == 32 && (long)(value & 32) == 32)
            {
                return "B6";
            }
            if (num == 64 && (long)(value & 64) == 64)
            {
                return "B7";
            }
            if (num == 128 && (long)(value & 128) == 128)
            {
                return "B8";
            }
            if (num == 256 && (long)(value & 256) == 256)
            {
                return "B9";
            }
            if (num == 512 && (long)(value & 512) == 512)
            {
                return "B10";
            }
            if (num == 1024 && (long)(value & 1024) == 1024)
            {
                return "B11";
            }
            if (num == 2048 && (long)(value & 2048) == 2048)
            {
                return "B12";
            }
            if (num == 4096 && (long)(value & 4096) == 4096)
            {
                return "B13";
            }
            if (num == 8192 && (long)(value & 8192) == 8192)
            {
                return "B14";
            }
            if (num == 16384 && (long)(value & 16384) == 16384)
            {
                return "A14";
            }
            if (num == 32768 && (long)(value & 32768) == 32768)
            {
                return "B15";
            }
            if (num == 65536 && (long)(value & 65536) == 65536)
            {
                return "B16";
            }
            if (num == 131072 && (long)(value & 131072) == 131072)
            {
                return "B17";
            }
            if (num == 262144 && (long)(value & 262144) == 262144)
            {
                return "B18";
            }
            if (num == 524288 && (long)(value & 524288) == 524288)
            {
                return "B19";
            }
            if (num == 1048576 && (long)(value & 1048576) == 1048576)
            {
                return "B20";
            }
            if (num == 2097152 && (long)(value & 2097152) == 2097152)
            {
                return "B21";
            }
            if (num == 4194304 && (long)(value & 4194304) == 4194304)
            {
                return "B22";
            }
            if (num == 8388608 && (long)(value & 8388608) == 8388608)
            {
                return "B23";
            }
            if (num == 16777216 && (long)(value & 16777216) == 16777216)
            {
                return "B24";
            }
            if (num == 33554432 && (long)(value & 33554432) == 33554432)
            {
                return "B252";
            }
            if (num == 67108864 && (long)(value & 67108864) == 67108864)
            {
                return "B255";
            }
            if (num == 134217728 && (long)(value & 134217728) == 134217728)
            {
                return "ULCA 2-66";
            }
            if (num == 268435456 && (long)(value & 268435456) == 268435456)
            {
                return "ULCA 12-13";
            }
            if (num == 536870912 && (long)(value & 536870912) == 536870912)
            {
                return "ULCA 5-14";
            }
            if (num == 1073741824 && (long)(value & 1073741824) == 1073741824)
            {
                return "ULCA 4-5";
            }
            if (num == -2147483648 && (value & 2147483648u) == 2147483648u)
            {
                return "ULCA 17B-65";
            }
            return string.Empty;
		}
	}
}
