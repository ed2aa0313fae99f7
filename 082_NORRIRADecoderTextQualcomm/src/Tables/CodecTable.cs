namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CodecTable
    {
        private static Dictionary<Codec, string> table = new Dictionary<Codec, string>() 
        {
            {Codec.WCDMA, Domain.L3.WCDMA},
            {Codec.GSM_HF, Domain.L3.GSMHF},
            {Codec.GSM_FR, Domain.L3.GSMFR},
            {Codec.EVRC, Domain.L3.EVRC},
            {Codec.EVRCB, Domain.L3.EVRCB},
        };

        public static String Lookup(Codec key)
        {
            String _value = String.Empty;
            if (table.TryGetValue(key, out _value))
            {
                return _value;
            }

            if (Enum.IsDefined(typeof(Codec), key))
            {
                _value = Enum.GetName(typeof(Codec), key);
                return _value;
            }


            _value = Qualcomm.Static.Empty;
            return _value;
        }
    }
}
