namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AccessReasonTable
    {
        private static Dictionary<AccessReason, string> table;

        public static String Lookup(AccessReason key)
        {
            String ret = String.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                if (Enum.IsDefined(typeof(AccessReason), key))
                {
                    ret = Enum.GetName(typeof(AccessReason), key);
                }
                else
                {
                    ret = Qualcomm.Static.Empty;
                }
            }
            return ret;
        }

        static AccessReasonTable()
        {
            table = new Dictionary<AccessReason, String>
            {
                { AccessReason.REGISTRATION, Qualcomm.AccessReason.REGISTRATION },
                { AccessReason.DEREGISTRATIION, Qualcomm.AccessReason.DEREGISTRATIION },
                { AccessReason.CALL_SETUP, Qualcomm.AccessReason.CALL_SETUP },
                { AccessReason.CALL_END, Qualcomm.AccessReason.CALL_END },
                { AccessReason.CALL_AND_SESSION_INITIATION_TRANSACTION, Qualcomm.AccessReason.CALL_AND_SESSION_INITIATION_TRANSACTION },
                { AccessReason.CALL_AND_SESSION_COMPLETION_TRANSACATION, Qualcomm.AccessReason.CALL_AND_SESSION_COMPLETION_TRANSACATION },
                { AccessReason.SESSION_INITIATION_TRANSACTION_WITHOUT_CALL, Qualcomm.AccessReason.SESSION_INITIATION_TRANSACTION_WITHOUT_CALL },
                { AccessReason.SESSION_COMPLETION_TRANSACTION_WITHOUT_CALL, Qualcomm.AccessReason.SESSION_COMPLETION_TRANSACTION_WITHOUT_CALL },
                { AccessReason.SESSION_MODIFICATION_TRANSACTION, Qualcomm.AccessReason.SESSION_MODIFICATION_TRANSACTION },
                { AccessReason.KEEPALIVE_AND_REREGISTRATION, Qualcomm.AccessReason.KEEPALIVE_AND_REREGISTRATION },
                { AccessReason.TRANSFER, Qualcomm.AccessReason.TRANSFER },
                { AccessReason.CONFERENCE, Qualcomm.AccessReason.CONFERENCE },
                { AccessReason.VIDEO_SETUP_UPGRADE, Qualcomm.AccessReason.VIDEO_SETUP_UPGRADE },
                { AccessReason.VIDEO_END_DOWNGRADE, Qualcomm.AccessReason.VIDEO_END_DOWNGRADE },
                { AccessReason.ADD_VIDEO, Qualcomm.AccessReason.ADD_VIDEO },
                { AccessReason.REMOVE_VIDEO, Qualcomm.AccessReason.REMOVE_VIDEO },
                { AccessReason.ADD_VOICE, Qualcomm.AccessReason.ADD_VOICE },
                { AccessReason.REMOVE_VOICE, Qualcomm.AccessReason.REMOVE_VOICE },
                { AccessReason.VIDEO_RESUME, Qualcomm.AccessReason.VIDEO_RESUME },
                { AccessReason.UNKNOWN, Qualcomm.AccessReason.UNKNOWN }

            };
        }
    }}
