namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteRrcStateTable
    {
        private static Dictionary<QualcommLteRrcState, string> table;

        public static String Lookup(QualcommLteRrcState key)
        {
            String value = String.Empty;
            if (table.TryGetValue(key, out value) == false)
            {
                if (Enum.IsDefined(typeof(QualcommLteRrcState), key))
                {
                    value = Enum.GetName(typeof(QualcommLteRrcState), key);
                }
                else
                {
                    value = Qualcomm.Static.Empty;
                }
            }
            return value;
        }

        static QualcommLteRrcStateTable()
        {
            table = new Dictionary<QualcommLteRrcState, String>
            {
                { QualcommLteRrcState.CLOSED, Qualcomm.QualcommLteRrcState.CLOSED },
                { QualcommLteRrcState.SETUP_OR_CONNING, Qualcomm.QualcommLteRrcState.SETUP_OR_CONNING },
                { QualcommLteRrcState.CONNECTED, Qualcomm.QualcommLteRrcState.CONNECTED },
                { QualcommLteRrcState.RELEASE_OR_IDLE, Qualcomm.QualcommLteRrcState.RELEASE_OR_IDLE },
                { QualcommLteRrcState.CONN_TO_IDLE, Qualcomm.QualcommLteRrcState.CONN_TO_IDLE },
                { QualcommLteRrcState.REESTABLISH, Qualcomm.QualcommLteRrcState.REESTABLISH },
                { QualcommLteRrcState.IDLE, Qualcomm.QualcommLteRrcState.IDLE },
                { QualcommLteRrcState.FLASH_OR_RESUME, Qualcomm.QualcommLteRrcState.FLASH_OR_RESUME },
            };
        }
    }
}
