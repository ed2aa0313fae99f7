using System.Text;
namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpTpcIndicationsBitMaskTable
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
				return "POWER_CONTROL_OF_MS_CHANNEL_ALLOCATED_RELEASED ";
			}
			if (num == 1 && (value & 1u) == 0u)
			{
				return "NOT_POWER_CONTROL_OF_MS_CHANNEL_ALLOCATED_RELEASED ";
			}
			if (num == 2 && (value & 2u) == 2u)
			{
				return "LIMIT_CTRL_LEVEL_TO_MAX_PWR ";
			}
			if (num == 2 && (value & 2u) == 0u)
			{
				return "CTRL_LEVEL_NOT_LIMITED_TO_MAX_PWR ";
			}
			if (num == 4 && (value & 4u) == 4u)
			{
				return "ANR_UNREASONABLE ";
			}
			if (num == 4 && (value & 4u) == 0u)
			{
				return "ANR_UPDATED_TO_MCU ";
			}
			if (num == 8 && (value & 8u) == 8u)
			{
				return "TA_RES ";
			}
			if (num == 8 && (value & 8u) == 0u)
			{
				return "TA_RES_HO ";
			}
			if (num == 16 && (value & 16u) == 16u)
			{
				return "TPC_NOT_ACTIVE ";
			}
			if (num == 16 && (value & 16u) == 0u)
			{
				return "TPC_ACTIVE ";
			}
			if (num == 32 && (value & 32u) == 32u)
			{
				return "BS_MS_IDLE_ENABLE ";
			}
			if (num == 32 && (value & 32u) == 0u)
			{
				return "BS_MS_IDLE_DISABLE ";
			}
			if (num == 64 && (value & 64u) == 64u)
			{
				return "ENABLE_AMR ";
			}
			if (num == 64 && (value & 64u) == 0u)
			{
				return "DISABLE_AMR ";
			}
			if (num == 128 && (value & 128u) == 128u)
			{
				return "ACM_INFO_REQ ";
			}
			if (num == 128 && (value & 128u) == 0u)
			{
				return "ACM_INFO_RESET ";
			}
			if (num == 256 && (value & 256u) == 256u)
			{
				return "ACM_INFO_UPDATE ";
			}
			if (num == 256 && (value & 256u) == 0u)
			{
				return "NO_ACM_INFO_UPDATE ";
			}
			if (num == 512 && (value & 512u) == 512u)
			{
				return "WCDMA_STARTED ";
			}
			if (num == 512 && (value & 512u) == 0u)
			{
				return "WCDMA_NOT_STARTED ";
			}
			if (num == 1024 && (value & 1024u) == 1024u)
			{
				return "WCDMA_IN_MONITOR_MODE ";
			}
			if (num == 1024 && (value & 1024u) == 0u)
			{
				return "WCDMA_NOT_IN_MONITOR_MODE ";
			}
			if (num == 2048 && (value & 2048u) == 2048u)
			{
				return "HO_UNDETERMINED ";
			}
			if (num == 2048 && (value & 2048u) == 0u)
			{
				return "HO_DETERMINED ";
			}
			if (num == 4096 && (value & 4096u) == 4096u)
			{
				return "INDICATIONS_RESET ";
			}
			if (num == 4096 && (value & 4096u) == 0u)
			{
				return "INDICATIONS_NOT_RESET ";
			}
			if (num == 8192 && (value & 8192u) == 8192u)
			{
				return "HO_PROCESS_STARTED ";
			}
			if (num == 8192 && (value & 8192u) == 0u)
			{
				return "HO_PROCESS_NOT_YET_STARTED ";
			}
			if (num == 16384 && (value & 16384u) == 16384u)
			{
				return "HO_PROCESS_ENDED ";
			}
			if (num == 16384 && (value & 16384u) == 0u)
			{
				return "HO_PROCESS_NOT_YET_ENDED ";
			}
			return string.Empty;
		}
	}
}
