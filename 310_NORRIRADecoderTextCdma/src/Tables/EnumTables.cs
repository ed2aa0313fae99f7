using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    ///<summary>
    /// Table for enumerated value ENCRYPT_MODE.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ENCRYPT_MODETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
                ret = "Unrecognized enum value";
            return ret;
        }

        static ENCRYPT_MODETable()
        {
            table = new Dictionary<uint, string>() 
            { 
                {0x0u,"no encryption"}, 
                {0x1u,"RESERVED"}, 
                {0x2u,"enhanced private long code mask substep 1"}, 
                {0x3u,"enhanced private long code mask substep 2"}, 
            };  
        }
    }

    ///<summary>
    /// Table for enumerated value CF_NGHBR_SRCH_MODE.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CF_NGHBR_SRCH_MODETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
                ret = "Unrecognized enum value";
            return ret;
        }

        static CF_NGHBR_SRCH_MODETable()
        {
            Dictionary<uint, string> dict = new Dictionary<uint, string>();
            dict.Add(0x0u,"DEFAULT"); 
            dict.Add(0x1u,"LOW"); 
            dict.Add(0x2u,"MEDIUM"); 
            dict.Add(0x3u,"HIGH"); 
            table = dict;
        }
    }

    ///<summary>
    /// Table for enumerated value TD_MODE.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TD_MODETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
                ret = "Unrecognized enum value";
            return ret;
        }

        static TD_MODETable()
        {
            Dictionary<uint, string> dict = new Dictionary<uint, string>();
            dict.Add(0x0u,"NO_DIVERSITY_MODE"); 
            dict.Add(0x1u,"TRANSMIT_DIVERSITY_APPLIED_CLOSED_LOOP"); 
            table = dict;
        }
    }

    ///<summary>
    /// Table for enumerated value RadioConfiguration.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RadioConfigurationTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (table.TryGetValue(key, out ret))
            {
            }
            else
            {
                ret = "Unrecognized enum value";
            }
            return ret;
        }

        static RadioConfigurationTable()
        {
            Dictionary<uint, string> dict = new Dictionary<uint, string>();
            dict.Add(0x1u,"SR1_TS1"); 
            dict.Add(0x2u,"SR1_TS2"); 
            dict.Add(0x3u,"SR1_TS3"); 
            dict.Add(0x4u,"SR3_TS1"); 
            dict.Add(0x5u,"SR3_TS2"); 
            dict.Add(0x6u,"SR3_TS3"); 
            dict.Add(0x7u,"SR3_TS4"); 
            dict.Add(0x8u,"SR3_TS5"); 
            dict.Add(0x9u,"SR3_TS6"); 
            table = dict;
        }
    }

    ///<summary>
    /// Table for enumerated value SearchWindowSize.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SearchWindowSizeTable
    {
        private static Dictionary<SearchWindowSize, string> table;

        public static string Lookup(SearchWindowSize key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                if (!Enum.IsDefined(typeof(SearchWindowSize), key))
                {
                    ret = "Unrecognized enum value";
                }
                else
                {
                    ret = Enum.GetName(typeof(SearchWindowSize), key);
                }
            }
            return ret;
        }

        static SearchWindowSizeTable()
        {
            Dictionary<SearchWindowSize, string> dict = new Dictionary<SearchWindowSize, string>();
            dict.Add((SearchWindowSize)0x0,"4 PN chips"); 
            dict.Add((SearchWindowSize)0x1,"6 PN chips"); 
            dict.Add((SearchWindowSize)0x2,"8 PN chips"); 
            dict.Add((SearchWindowSize)0x3,"10 PN chips"); 
            dict.Add((SearchWindowSize)0x4,"14 PN chips"); 
            dict.Add((SearchWindowSize)0x5,"20 PN chips"); 
            dict.Add((SearchWindowSize)0x6,"28 PN chips"); 
            dict.Add((SearchWindowSize)0x7,"40 PN chips"); 
            dict.Add((SearchWindowSize)0x8,"60 PN chips (103 kHz)"); 
            dict.Add((SearchWindowSize)0x9,"84 PN chips (168 kHz)"); 
            dict.Add((SearchWindowSize)0xa,"114 PN chips (228 kHz)"); 
            dict.Add((SearchWindowSize)0xb,"160 PN chips (320 kHz)"); 
            dict.Add((SearchWindowSize)0xc,"226 PN chips (451 kHz)"); 
            dict.Add((SearchWindowSize)0xd,"320 PN chips (640 kHz)"); 
            dict.Add((SearchWindowSize)0xe,"452 PN chips (903 kHz)"); 
            dict.Add((SearchWindowSize)0xf,"640 PN chips (1.27 MHz)"); 
            table = dict;
        }
    }

    ///<summary>
    /// Table for enumerated value GSM_DefaultAlphabet.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GSM_DefaultAlphabetTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
                ret = "_";
            return ret;
        }

        static GSM_DefaultAlphabetTable()
        {
            Dictionary<uint, string> dict = new Dictionary<uint, string>();
            dict.Add(0x0u,"@"); 
            dict.Add(0x1u,"£"); 
            dict.Add(0x2u,"$"); 
            dict.Add(0x3u,"¥"); 
            dict.Add(0x4u,"è"); 
            dict.Add(0x5u,"é"); 
            dict.Add(0x6u,"ù"); 
            dict.Add(0x7u,"ì"); 
            dict.Add(0x8u,"ò"); 
            dict.Add(0x9u,"Ç"); 
            dict.Add(0x0au,"\n"); 
            dict.Add(0x0bu,"Ø"); 
            dict.Add(0x0cu,"ø"); 
            dict.Add(0x0du,"\n"); 
            dict.Add(0x0eu,"Å"); 
            dict.Add(0x0fu,"å"); 
            dict.Add(0x10u,"?"); 
            dict.Add(0x11u,"_"); 
            dict.Add(0x12u,"F"); 
            dict.Add(0x13u,"G"); 
            dict.Add(0x14u,"?"); 
            dict.Add(0x15u,"O"); 
            dict.Add(0x16u,"?"); 
            dict.Add(0x17u,"?"); 
            dict.Add(0x18u,"S"); 
            dict.Add(0x19u,"T"); 
            dict.Add(0x1au,"?"); 
            dict.Add(0x1bu," "); 
            dict.Add(0x1cu,"Æ"); 
            dict.Add(0x1du,"æ"); 
            dict.Add(0x1eu,"ß"); 
            dict.Add(0x1fu,"É"); 
            dict.Add(0x20u," "); 
            dict.Add(0x21u,"!"); 
            dict.Add(0x22u,"\""); 
            dict.Add(0x23u,"#"); 
            dict.Add(0x24u,"?"); 
            dict.Add(0x25u,"%"); 
            dict.Add(0x26u,"&"); 
            dict.Add(0x27u,"'"); 
            dict.Add(0x28u,"("); 
            dict.Add(0x29u,")"); 
            dict.Add(0x2au,"*"); 
            dict.Add(0x2bu,"+"); 
            dict.Add(0x2cu,","); 
            dict.Add(0x2du,"-"); 
            dict.Add(0x2eu,"."); 
            dict.Add(0x2fu,"/"); 
            dict.Add(0x30u,"0"); 
            dict.Add(0x31u,"1"); 
            dict.Add(0x32u,"2"); 
            dict.Add(0x33u,"3"); 
            dict.Add(0x34u,"4"); 
            dict.Add(0x35u,"5"); 
            dict.Add(0x36u,"6"); 
            dict.Add(0x37u,"7"); 
            dict.Add(0x38u,"8"); 
            dict.Add(0x39u,"9"); 
            dict.Add(0x3au,":"); 
            dict.Add(0x3bu,";"); 
            dict.Add(0x3cu,"<"); 
            dict.Add(0x3du,"="); 
            dict.Add(0x3eu,">"); 
            dict.Add(0x3fu,"?"); 
            dict.Add(0x40u,"?"); 
            dict.Add(0x41u,"A"); 
            dict.Add(0x42u,"B"); 
            dict.Add(0x43u,"C"); 
            dict.Add(0x44u,"D"); 
            dict.Add(0x45u,"E"); 
            dict.Add(0x46u,"F"); 
            dict.Add(0x47u,"G"); 
            dict.Add(0x48u,"H"); 
            dict.Add(0x49u,"I"); 
            dict.Add(0x4au,"J"); 
            dict.Add(0x4bu,"K"); 
            dict.Add(0x4cu,"L"); 
            dict.Add(0x4du,"M"); 
            dict.Add(0x4eu,"N"); 
            dict.Add(0x4fu,"O"); 
            dict.Add(0x50u,"P"); 
            dict.Add(0x51u,"Q"); 
            dict.Add(0x52u,"R"); 
            dict.Add(0x53u,"S"); 
            dict.Add(0x54u,"T"); 
            dict.Add(0x55u,"U"); 
            dict.Add(0x56u,"V"); 
            dict.Add(0x57u,"W"); 
            dict.Add(0x58u,"X"); 
            dict.Add(0x59u,"Y"); 
            dict.Add(0x5au,"Z"); 
            dict.Add(0x5bu,"Ä"); 
            dict.Add(0x5cu,"Ö"); 
            dict.Add(0x5du,"Ñ"); 
            dict.Add(0x5eu,"Ü"); 
            dict.Add(0x5fu,"§"); 
            dict.Add(0x60u,"¿"); 
            dict.Add(0x61u,"a"); 
            dict.Add(0x62u,"b"); 
            dict.Add(0x63u,"c"); 
            dict.Add(0x64u,"d"); 
            dict.Add(0x65u,"e"); 
            dict.Add(0x66u,"f"); 
            dict.Add(0x67u,"g"); 
            dict.Add(0x68u,"h"); 
            dict.Add(0x69u,"i"); 
            dict.Add(0x6au,"j"); 
            dict.Add(0x6bu,"k"); 
            dict.Add(0x6cu,"l"); 
            dict.Add(0x6du,"m"); 
            dict.Add(0x6eu,"n"); 
            dict.Add(0x6fu,"o"); 
            dict.Add(0x70u,"p"); 
            dict.Add(0x71u,"q"); 
            dict.Add(0x72u,"r"); 
            dict.Add(0x73u,"s"); 
            dict.Add(0x74u,"t"); 
            dict.Add(0x75u,"u"); 
            dict.Add(0x76u,"v"); 
            dict.Add(0x77u,"w"); 
            dict.Add(0x78u,"x"); 
            dict.Add(0x79u,"y"); 
            dict.Add(0x7au,"z"); 
            dict.Add(0x7bu,"ä"); 
            dict.Add(0x7cu,"ö"); 
            dict.Add(0x7du,"ñ"); 
            dict.Add(0x7eu,"ü"); 
            dict.Add(0x7fu,"à"); 
            table = dict;
        }
    }

    ///<summary>
    /// Table for enumerated value OPERATION_CODE.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OPERATION_CODETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (table.TryGetValue(key, out ret))
            {
            }
            else
            {
                ret = "Unrecognized enum value";
            }
            return ret;
        }

        static OPERATION_CODETable()
        {
            Dictionary<uint, string> dict = new Dictionary<uint, string>();
            dict.Add(0x0u,"No action needed/expected"); 
            dict.Add(0x1u,"Wait until TLDR has expired then invoke PACKET_MODE (0=cdma/c.s data link, 1=cdma/p.s data link, 2=p.s only)"); 
            dict.Add(0x2u,"Retry Layer 3 connection establishment"); 
            table = dict;
        }
    }

    ///<summary>
    /// Table for enumerated value HOOK_STATUS.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HOOK_STATUSTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string ret = string.Empty;
            if (!table.TryGetValue(key, out ret))
                ret = "Unrecognized enum value";
            return ret;
        }

        static HOOK_STATUSTable()
        {
            Dictionary<uint, string> dict = new Dictionary<uint, string>();
            dict.Add(0x0u,"unknown"); 
            dict.Add(0x1u,"hook off"); 
            dict.Add(0x2u,"hook on"); 
            table = dict;
        }
    }

}
