using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel.BitMaskTables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TechnologiesSupportedTableBitMaskTable {
        public static string Lookup(int bitNo, uint value) {
			int mask = 1 << bitNo;
            switch (mask) {
                case (int)TechnologiesSupportedTable.GSM900:
                    if ((value & (uint)TechnologiesSupportedTable.GSM900) == (uint)TechnologiesSupportedTable.GSM900) {
                        return "GSM900";
                    }
                    return string.Empty;
                case (int)TechnologiesSupportedTable.UMTS850:
                    if ((value & (uint)TechnologiesSupportedTable.UMTS850) == (uint)TechnologiesSupportedTable.UMTS850) {
                        return "UMTS850";
                    }
                    return string.Empty;
                case (int)TechnologiesSupportedTable.CDMA:
                    if ((value & (uint)TechnologiesSupportedTable.CDMA) == (uint)TechnologiesSupportedTable.CDMA) {
                        return "CDMA";
                    }
                    return string.Empty;
                case (int)TechnologiesSupportedTable.GSM850:
					if ((value & (uint)TechnologiesSupportedTable.GSM850) == (uint)TechnologiesSupportedTable.GSM850) {
						return "GSM850";
					}
					return string.Empty;
                case (int)TechnologiesSupportedTable.DCS:
                    if ((value & (uint)TechnologiesSupportedTable.DCS) == (uint)TechnologiesSupportedTable.DCS) {
                        return "DCS";
                    }
                    return string.Empty;
                case (int)TechnologiesSupportedTable.CW:
                    if ((value & (uint)TechnologiesSupportedTable.CW) == (uint)TechnologiesSupportedTable.CW) {
                        return "CW";
                    }
                    return string.Empty;
                case (int)TechnologiesSupportedTable.DAMPS:
                    if ((value & (uint)TechnologiesSupportedTable.DAMPS) == (uint)TechnologiesSupportedTable.DAMPS) {
                        return "DAMPS";
                    }
					return string.Empty;
				case (int)TechnologiesSupportedTable.GSM1900:
                    if ((value & (uint)TechnologiesSupportedTable.GSM1900) == (uint)TechnologiesSupportedTable.GSM1900) {
                        return "GSM1900";
                    }
					return string.Empty;
				case (int)TechnologiesSupportedTable.NWPD:
                    if ((value & (uint)TechnologiesSupportedTable.NWPD) == (uint)TechnologiesSupportedTable.NWPD) {
                        return "NWPD";
                    }
					return string.Empty;
				case (int)TechnologiesSupportedTable.GSM2:
                    if ((value & (uint)TechnologiesSupportedTable.GSM2) == (uint)TechnologiesSupportedTable.GSM2) {
                        return "GSM2";
                    }
					return string.Empty;
				case (int)TechnologiesSupportedTable.UMTS2000:
                    if ((value & (uint)TechnologiesSupportedTable.UMTS2000) == (uint)TechnologiesSupportedTable.UMTS2000) {
                        return "UMTS2000";
                    }
					return string.Empty;
				default:
                    return string.Empty;
            }
        }
	}
}
