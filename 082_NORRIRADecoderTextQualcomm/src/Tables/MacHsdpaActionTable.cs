namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Qualcomm;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MacHsdpaActionTable
    {
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.Qualcomm.MacHsdpaAction, string> table;
        public static string Lookup(NORRIRA.Decoder.Messages.Qualcomm.MacHsdpaAction key)
        {
            string value = string.Empty;
            if ((table.TryGetValue(key, out value) == false))
            {
                if ((Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Qualcomm.MacHsdpaAction), key) == false))
                {
                    value = "N/A";
                }
                else
                {
                    value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Qualcomm.MacHsdpaAction), key);
                }
            }
            return value;
        }
        static MacHsdpaActionTable()
        {
            table = new Dictionary<NORRIRA.Decoder.Messages.Qualcomm.MacHsdpaAction, string>
                    {
                        {
                            MacHsdpaAction.InvalidAction, 
                            "INVALID_ACTION"
                        }, 
                        {
                            MacHsdpaAction.NewData, 
                            "New-Data"
                        }, 
                        {
                            MacHsdpaAction.Retransmission, 
                            "Retransmission"
                        }
                    };
        }
    }
}
