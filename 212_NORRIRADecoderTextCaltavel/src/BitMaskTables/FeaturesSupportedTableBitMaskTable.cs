using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel.BitMaskTables {
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class FeaturesSupportedTableBitMaskTable {
        public static string Lookup(int bitNo, uint value) {
			int mask = 1 << bitNo;
            switch (mask) {
                case (int)FeaturesSupportedTable.LOCK_SDB:
                    if ((value & (uint)FeaturesSupportedTable.LOCK_SDB) == (uint)FeaturesSupportedTable.LOCK_SDB) {
                        return "LOCK_SDB";
                    }
                    return string.Empty;
                case (int)FeaturesSupportedTable.SYSTEM_UNLOCK_PARAM_POSSIBLE:
                    if ((value & (uint)FeaturesSupportedTable.SYSTEM_UNLOCK_PARAM_POSSIBLE) == (uint)FeaturesSupportedTable.SYSTEM_UNLOCK_PARAM_POSSIBLE) {
                        return "SYSTEM_UNLOCK_PARAM_POSSIBLE";
                    }
                    return string.Empty;
                case (int)FeaturesSupportedTable.PERFORM_RESET:
                    if ((value & (uint)FeaturesSupportedTable.PERFORM_RESET) == (uint)FeaturesSupportedTable.PERFORM_RESET) {
                        return "PERFORM_RESET";
                    }
                    return string.Empty;
                default:
                    return string.Empty;
            }
        }
	}
}
