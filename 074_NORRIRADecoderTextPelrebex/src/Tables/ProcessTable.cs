namespace NORRIRA.Decoder.Text.Pelrebex.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ProcessTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            var retValue = string.Empty;
            
            if (table.TryGetValue(key, out retValue) == false)
            {
                retValue = "UNDEFINED";
            }

            return retValue;
        }

        static ProcessTable()
        {
            var newTable = new Dictionary<uint, string>();
            newTable.Add(0, "UMACUL_UPCH_UL_STATE_IDLE");
            newTable.Add(1, "UMACUL_UPCH_PENDING_UL_ACT");
            newTable.Add(2, "UMACUL_UPCH_PENDING_UL_CLOSE_INIT");
            newTable.Add(3, "UMACUL_UPCH_PENDING_UL_CLOSE_READY");
            newTable.Add(4, "UMACUL_UPCH_PENDING_UL_CLOSE_RESP_1");
            newTable.Add(5, "UMACUL_UPCH_PENDING_UL_CLOSE_RESP_2");
            newTable.Add(6, "UMACUL_UPCH_PENDING_UL_CLOSE_CONF");
            newTable.Add(7, "UMACUL_UPCH_UL_STATE_ACTIVE");
            newTable.Add(8, "UMACUL_UPCH_UL_STATE_FREEZE");
            newTable.Add(9, "UMACUL_UPCH_UPSYS_PENDING_UL_ACT");
            newTable.Add(10, "UMACUL_UPCH_UPSYS_PENDING_UL_CLOSE_INIT");
            newTable.Add(11, "UMACUL_UPCH_UPSYS_PENDING_UL_CLOSE_READY");
            newTable.Add(12, "UMACUL_UPCH_UPSYS_PENDING_UL_CLOSE_RESP_1");
            newTable.Add(13, "UMACUL_UPCH_UPSYS_PENDING_UL_CLOSE_RESP_2");
            newTable.Add(14, "UMACUL_UPCH_UPSYS_PENDING_UL_CLOSE_CONF");
            newTable.Add(15, "UMACUL_UPCH_UPSYS_UL_STATE_ACTIVE");
            newTable.Add(16, "UMACUL_UPCH_UPSYS_UL_STATE_FREEZE");
            newTable.Add(17, "UMACUL_UPCH_DL_STATE_IDLE");
            newTable.Add(18, "UMACUL_UPCH_PENDING_DL_ACT");
            newTable.Add(19, "UMACUL_UPCH_PENDING_DL_CLOSE_INIT");
            newTable.Add(20, "UMACUL_UPCH_PENDING_DL_CLOSE_READY");
            newTable.Add(21, "UMACUL_UPCH_PENDING_DL_CLOSE_RESP_1");
            newTable.Add(22, "UMACUL_UPCH_PENDING_DL_CLOSE_RESP_2");
            newTable.Add(23, "UMACUL_UPCH_PENDING_DL_CLOSE_CONF");
            newTable.Add(24, "UMACUL_UPCH_DL_STATE_ACTIVE");
            newTable.Add(25, "UMACUL_UPCH_DL_STATE_FREEZE");
            newTable.Add(26, "UMACUL_UPCH_UPSYS_PENDING_DL_ACT");
            newTable.Add(27, "UMACUL_UPCH_UPSYS_PENDING_DL_CLOSE_INIT");
            newTable.Add(28, "UMACUL_UPCH_UPSYS_PENDING_DL_CLOSE_READY");
            newTable.Add(29, "UMACUL_UPCH_UPSYS_PENDING_DL_CLOSE_RESP_1");
            newTable.Add(30, "UMACUL_UPCH_UPSYS_PENDING_DL_CLOSE_RESP_2");
            newTable.Add(31, "UMACUL_UPCH_UPSYS_PENDING_DL_CLOSE_CONF");
            newTable.Add(32, "UMACUL_UPCH_UPSYS_DL_STATE_ACTIVE");
            newTable.Add(33, "UMACUL_UPCH_UPSYS_DL_STATE_FREEZE");
            newTable.Add(34, "UMACUL_UPCH_UPSYS_PENDING_DL_TC_IND");
            newTable.Add(35, "UMACUL_UPCH_CW_STATE_IDLE");
            newTable.Add(36, "UMACUL_UPCH_CW_STATE_READY");
            newTable.Add(37, "UMACUL_UPCH_CW_STATE_ACTIVE");
            newTable.Add(38, "UMACUL_UPCH_MURF_STATE_IDLE");
            newTable.Add(39, "UMACUL_UPCH_MURF_STATE_READY");
            newTable.Add(40, "UMACUL_UPCH_MURF_STATE_ACTIVE");
            newTable.Add(41, "UMACUL_UPCH_PENDING_CH_DEACT");
            newTable.Add(42, "UMACUL_UPCH_PENDING_CH_REL");
            newTable.Add(43, "UMACUL_UPCH_PENDING_CMPT_RELEASE_FOR_CH_REL");
            newTable.Add(44, "UMACUL_UPCH_PENDING_CMPT_RELEASE_FOR_CH_DEACT");
            newTable.Add(45, "UMACUL_UPCH_UL_CG_INIT");
            newTable.Add(46, "UMACUL_UPCH_WAIT_HSUPA_CONFIG_FOR_UL");
            newTable.Add(47, "UMACUL_UPCH_WAIT_HSDPA_CONFIG_FOR_DL");
            newTable.Add(50, "PROCESS_STATE_50");
            newTable.Add(51, "PROCESS_STATE_51");
            newTable.Add(52, "PROCESS_STATE_52");
            newTable.Add(53, "PROCESS_STATE_53");
            newTable.Add(54, "PROCESS_STATE_54");
            newTable.Add(62, "PROCESS_STATE_62");
            newTable.Add(70, "PROCESS_STATE_70");
            newTable.Add(78, "PROCESS_STATE_78");
            newTable.Add(86, "PROCESS_STATE_86");
            newTable.Add(94, "PROCESS_STATE_94");
            newTable.Add(125, "PROCESS_STATE_125");
            newTable.Add(126, "PROCESS_STATE_126");
            newTable.Add(200, "UMACDL_UPCH_DL_CLOSED");
            newTable.Add(202, "UMACDL_UPCH_PENDING_DL_ACT");
            newTable.Add(210, "UMACDL_UPSYS_CH_CLOSED");
            newTable.Add(211, "UMACDL_UPSYS_CH_PENDING_DL_ACT");
            newTable.Add(213, "UMACDL_UPSYS_CH_DL_ACTIVE");
            newTable.Add(220, "UMACDL_DISPATCHER_TM_IDLE");
            newTable.Add(221, "UMACDL_DISPATCHER_TM_DL_MAC_EVAL");
            newTable.Add(222, "UMACDL_DISPATCHER_UM_IDLE");
            newTable.Add(223, "UMACDL_DISPATCHER_UM_DL_MAC_EVAL");
            newTable.Add(224, "UMACDL_RECON_IDLE");
            newTable.Add(225, "UMACDL_RECON_TSN_EVAL");
            newTable.Add(229, "UMACDL_RECON_RECON_IN_PROGRESS");
            newTable.Add(231, "UMACDL_RECON_TSN_PROGRESS");
            newTable.Add(232, "UMACDL_RECON_UI_IN_PROGRESS");
            newTable.Add(233, "UMACDL_RECON_PENDING_TSN_EVAL");
            newTable.Add(237, "UMACDL_RECON_FLUSH_BUFFER");
            newTable.Add(239, "UMACDL_WAIT_FO_LWR_LAYERS");
            newTable.Add(240, "UMACDL_NO_HSDSCH_UL_CONFIGURED");
            newTable.Add(241, "UMACDL_WAIT_FOR_HSDSCH_UL_CONFIGURED");
            newTable.Add(242, "UMACDL_ACTIVE");
            newTable.Add(243, "UMACDL_ACTIVATION_PENDING");
            newTable.Add(244, "UMACDL_RESET_PENDING");
            newTable.Add(245, "UMACDL_DEACTIVATION_PENDING");
            newTable.Add(246, "UMACDL_TSN_RESET_PENDING");
            newTable.Add(247, "UMACDL_HSDSCH_NOT_CONFIGURED");
            newTable.Add(248, "UMACUL_DISPATCHER_IDLE");
            newTable.Add(250, "UMACUL_DISPATCHER_UL_MAC_PROC");
            newTable.Add(252, "UMACDL_PS_GRANTED");
            newTable.Add(255, "UMACDL_UNDEFINED");
            table = newTable;
        }
    }
}
