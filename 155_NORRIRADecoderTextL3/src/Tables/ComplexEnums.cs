using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class HARQMemorySizeTable
    {
        public static string Lookup(HARQMemorySize key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(HARQMemorySize), key))
                {
                    value = Enum.GetName(typeof(HARQMemorySize), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }
            return value;
        }
        
        private static Dictionary<HARQMemorySize, string> table = new Dictionary<HARQMemorySize, string>()
        {
            { HARQMemorySize.hms800, "hms800" },
            { HARQMemorySize.hms1600, "hms1600" },
            { HARQMemorySize.hms2400, "hms2400" },
            { HARQMemorySize.hms3200, "hms3200" },
            { HARQMemorySize.hms4000, "hms4000" },
            { HARQMemorySize.hms4800, "hms4800" },
            { HARQMemorySize.hms5600, "hms5600" },
            { HARQMemorySize.hms6400, "hms6400" },
            { HARQMemorySize.hms7200, "hms7200" },
            { HARQMemorySize.hms8000, "hms8000" },
            { HARQMemorySize.hms8800, "hms8800" },
            { HARQMemorySize.hms9600, "hms9600" },
            { HARQMemorySize.hms10400, "hms10400" },
            { HARQMemorySize.hms11200, "hms11200" },
            { HARQMemorySize.hms12000, "hms12000" },
            { HARQMemorySize.hms12800, "hms12800" },
            { HARQMemorySize.hms13600, "hms13600" },
            { HARQMemorySize.hms14400, "hms14400" },
            { HARQMemorySize.hms15200, "hms15200" },
            { HARQMemorySize.hms16000, "hms16000" },
            { HARQMemorySize.hms17600, "hms17600" },
            { HARQMemorySize.hms19200, "hms19200" },
            { HARQMemorySize.hms20800, "hms20800" },
            { HARQMemorySize.hms22400, "hms22400" },
            { HARQMemorySize.hms24000, "hms24000" },
            { HARQMemorySize.hms25600, "hms25600" },
            { HARQMemorySize.hms27200, "hms27200" },
            { HARQMemorySize.hms28800, "hms28800" },
            { HARQMemorySize.hms30400, "hms30400" },
            { HARQMemorySize.hms32000, "hms32000" },
            { HARQMemorySize.hms36000, "hms36000" },
            { HARQMemorySize.hms40000, "hms40000" },
            { HARQMemorySize.hms44000, "hms44000" },
            { HARQMemorySize.hms48000, "hms48000" },
            { HARQMemorySize.hms52000, "hms52000" },
            { HARQMemorySize.hms56000, "hms56000" },
            { HARQMemorySize.hms60000, "hms60000" },
            { HARQMemorySize.hms64000, "hms64000" },
            { HARQMemorySize.hms68000, "hms68000" },
            { HARQMemorySize.hms72000, "hms72000" },
            { HARQMemorySize.hms76000, "hms76000" },
            { HARQMemorySize.hms80000, "hms80000" },
            { HARQMemorySize.hms88000, "hms88000" },
            { HARQMemorySize.hms96000, "hms96000" },
            { HARQMemorySize.hms104000, "hms104000" },
            { HARQMemorySize.hms112000, "hms112000" },
            { HARQMemorySize.hms120000, "hms120000" },
            { HARQMemorySize.hms128000, "hms128000" },
            { HARQMemorySize.hms136000, "hms136000" },
            { HARQMemorySize.hms144000, "hms144000" },
            { HARQMemorySize.hms152000, "hms152000" },
            { HARQMemorySize.hms160000, "hms160000" },
            { HARQMemorySize.hms176000, "hms176000" },
            { HARQMemorySize.hms192000, "hms192000" },
            { HARQMemorySize.hms208000, "hms208000" },
            { HARQMemorySize.hms224000, "hms224000" },
            { HARQMemorySize.hms240000, "hms240000" },
            { HARQMemorySize.hms256000, "hms256000" },
            { HARQMemorySize.hms272000, "hms272000" },
            { HARQMemorySize.hms288000, "hms288000" },
            { HARQMemorySize.hms304000, "hms304000" },
        };
    }
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class T_BarredTable
    {
        public static string Lookup(T_Barred key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(T_Barred), key))
                {
                    value = Enum.GetName(typeof(T_Barred), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }
            return value;
        }
        
        private static Dictionary<T_Barred, string> table = new Dictionary<T_Barred, string>()
        {
            { T_Barred.s10, "s10" },
            { T_Barred.s20, "s20" },
            { T_Barred.s40, "s40" },
            { T_Barred.s80, "s80" },
            { T_Barred.s160, "s160" },
            { T_Barred.s320, "s320" },
            { T_Barred.s640, "s640" },
            { T_Barred.s1280, "s1280" },
        };
    }
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IntegrityProtectionAlgorithmTable
    {
        public static string Lookup(IntegrityProtectionAlgorithm key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(IntegrityProtectionAlgorithm), key))
                {
                    value = Enum.GetName(typeof(IntegrityProtectionAlgorithm), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }
            return value;
        }
        
        private static Dictionary<IntegrityProtectionAlgorithm, string> table = new Dictionary<IntegrityProtectionAlgorithm, string>()
        {
            { IntegrityProtectionAlgorithm.uia1, "uia1" },
        };
    }
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class TotalRLC_AM_BufferSize_v920extTable
    {
        public static string Lookup(TotalRLC_AM_BufferSize_v920ext key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(TotalRLC_AM_BufferSize_v920ext), key))
                {
                    value = Enum.GetName(typeof(TotalRLC_AM_BufferSize_v920ext), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }
            return value;
        }
        
        private static Dictionary<TotalRLC_AM_BufferSize_v920ext, string> table = new Dictionary<TotalRLC_AM_BufferSize_v920ext, string>()
        {
            { TotalRLC_AM_BufferSize_v920ext.kb1150, "kb1150" },
            { TotalRLC_AM_BufferSize_v920ext.kb1250, "kb1250" },
        };
    }
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class RadioFrequencyBandFDD3Table
    {
        public static string Lookup(RadioFrequencyBandFDD3 key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(RadioFrequencyBandFDD3), key))
                {
                    value = Enum.GetName(typeof(RadioFrequencyBandFDD3), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }
            return value;
        }
        
        private static Dictionary<RadioFrequencyBandFDD3, string> table = new Dictionary<RadioFrequencyBandFDD3, string>()
        {
            { RadioFrequencyBandFDD3.spare64, "spare64" },
            { RadioFrequencyBandFDD3.spare63, "spare63" },
            { RadioFrequencyBandFDD3.bandXXV, "bandXXV" },
            { RadioFrequencyBandFDD3.bandXXVI, "bandXXVI" },
            { RadioFrequencyBandFDD3.spare60, "spare60" },
            { RadioFrequencyBandFDD3.spare59, "spare59" },
            { RadioFrequencyBandFDD3.spare58, "spare58" },
            { RadioFrequencyBandFDD3.spare57, "spare57" },
            { RadioFrequencyBandFDD3.spare56, "spare56" },
            { RadioFrequencyBandFDD3.spare55, "spare55" },
            { RadioFrequencyBandFDD3.spare54, "spare54" },
            { RadioFrequencyBandFDD3.spare53, "spare53" },
            { RadioFrequencyBandFDD3.spare52, "spare52" },
            { RadioFrequencyBandFDD3.spare51, "spare51" },
            { RadioFrequencyBandFDD3.spare50, "spare50" },
            { RadioFrequencyBandFDD3.spare49, "spare49" },
            { RadioFrequencyBandFDD3.spare48, "spare48" },
            { RadioFrequencyBandFDD3.spare47, "spare47" },
            { RadioFrequencyBandFDD3.spare46, "spare46" },
            { RadioFrequencyBandFDD3.spare45, "spare45" },
            { RadioFrequencyBandFDD3.spare44, "spare44" },
            { RadioFrequencyBandFDD3.spare43, "spare43" },
            { RadioFrequencyBandFDD3.spare42, "spare42" },
            { RadioFrequencyBandFDD3.spare41, "spare41" },
            { RadioFrequencyBandFDD3.spare40, "spare40" },
            { RadioFrequencyBandFDD3.spare39, "spare39" },
            { RadioFrequencyBandFDD3.spare38, "spare38" },
            { RadioFrequencyBandFDD3.spare37, "spare37" },
            { RadioFrequencyBandFDD3.spare36, "spare36" },
            { RadioFrequencyBandFDD3.spare35, "spare35" },
            { RadioFrequencyBandFDD3.spare34, "spare34" },
            { RadioFrequencyBandFDD3.spare33, "spare33" },
            { RadioFrequencyBandFDD3.spare32, "spare32" },
            { RadioFrequencyBandFDD3.spare31, "spare31" },
            { RadioFrequencyBandFDD3.spare30, "spare30" },
            { RadioFrequencyBandFDD3.spare29, "spare29" },
            { RadioFrequencyBandFDD3.spare28, "spare28" },
            { RadioFrequencyBandFDD3.spare27, "spare27" },
            { RadioFrequencyBandFDD3.spare26, "spare26" },
            { RadioFrequencyBandFDD3.spare25, "spare25" },
            { RadioFrequencyBandFDD3.spare24, "spare24" },
            { RadioFrequencyBandFDD3.spare23, "spare23" },
            { RadioFrequencyBandFDD3.spare22, "spare22" },
            { RadioFrequencyBandFDD3.spare21, "spare21" },
            { RadioFrequencyBandFDD3.spare20, "spare20" },
            { RadioFrequencyBandFDD3.spare19, "spare19" },
            { RadioFrequencyBandFDD3.spare18, "spare18" },
            { RadioFrequencyBandFDD3.spare17, "spare17" },
            { RadioFrequencyBandFDD3.spare16, "spare16" },
            { RadioFrequencyBandFDD3.spare15, "spare15" },
            { RadioFrequencyBandFDD3.spare14, "spare14" },
            { RadioFrequencyBandFDD3.spare13, "spare13" },
            { RadioFrequencyBandFDD3.spare12, "spare12" },
            { RadioFrequencyBandFDD3.spare11, "spare11" },
            { RadioFrequencyBandFDD3.spare10, "spare10" },
            { RadioFrequencyBandFDD3.spare9, "spare9" },
            { RadioFrequencyBandFDD3.spare8, "spare8" },
            { RadioFrequencyBandFDD3.spare7, "spare7" },
            { RadioFrequencyBandFDD3.spare6, "spare6" },
            { RadioFrequencyBandFDD3.spare5, "spare5" },
            { RadioFrequencyBandFDD3.spare4, "spare4" },
            { RadioFrequencyBandFDD3.spare3, "spare3" },
            { RadioFrequencyBandFDD3.spare2, "spare2" },
            { RadioFrequencyBandFDD3.extension_indicator, "extension-indicator" },
        };
    }
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class RadioFrequencyBandFDD2Table
    {
        public static string Lookup(RadioFrequencyBandFDD2 key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(RadioFrequencyBandFDD2), key))
                {
                    value = Enum.GetName(typeof(RadioFrequencyBandFDD2), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }
            return value;
        }
        
        private static Dictionary<RadioFrequencyBandFDD2, string> table = new Dictionary<RadioFrequencyBandFDD2, string>()
        {
            { RadioFrequencyBandFDD2.bandVIII, "bandVIII" },
            { RadioFrequencyBandFDD2.bandIX, "bandIX" },
            { RadioFrequencyBandFDD2.bandX, "bandX" },
            { RadioFrequencyBandFDD2.bandXI, "bandXI" },
            { RadioFrequencyBandFDD2.bandXII, "bandXII" },
            { RadioFrequencyBandFDD2.bandXIII, "bandXIII" },
            { RadioFrequencyBandFDD2.bandXIV, "bandXIV" },
            { RadioFrequencyBandFDD2.bandXV, "bandXV" },
            { RadioFrequencyBandFDD2.bandXVI, "bandXVI" },
            { RadioFrequencyBandFDD2.bandXVII, "bandXVII" },
            { RadioFrequencyBandFDD2.bandXVIII, "bandXVIII" },
            { RadioFrequencyBandFDD2.bandXIX, "bandXIX" },
            { RadioFrequencyBandFDD2.bandXX, "bandXX" },
            { RadioFrequencyBandFDD2.bandXXI, "bandXXI" },
            { RadioFrequencyBandFDD2.bandXXII, "bandXXII" },
            { RadioFrequencyBandFDD2.extension_indicator, "extension-indicator" },
        };
    }
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class TimerStatusProhibitTable
    {
        public static string Lookup(TimerStatusProhibit key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(TimerStatusProhibit), key))
                {
                    value = Enum.GetName(typeof(TimerStatusProhibit), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }
            return value;
        }
        
        private static Dictionary<TimerStatusProhibit, string> table = new Dictionary<TimerStatusProhibit, string>()
        {
            { TimerStatusProhibit.tsp10, "tsp10" },
            { TimerStatusProhibit.tsp20, "tsp20" },
            { TimerStatusProhibit.tsp30, "tsp30" },
            { TimerStatusProhibit.tsp40, "tsp40" },
            { TimerStatusProhibit.tsp50, "tsp50" },
            { TimerStatusProhibit.tsp60, "tsp60" },
            { TimerStatusProhibit.tsp70, "tsp70" },
            { TimerStatusProhibit.tsp80, "tsp80" },
            { TimerStatusProhibit.tsp90, "tsp90" },
            { TimerStatusProhibit.tsp100, "tsp100" },
            { TimerStatusProhibit.tsp110, "tsp110" },
            { TimerStatusProhibit.tsp120, "tsp120" },
            { TimerStatusProhibit.tsp130, "tsp130" },
            { TimerStatusProhibit.tsp140, "tsp140" },
            { TimerStatusProhibit.tsp150, "tsp150" },
            { TimerStatusProhibit.tsp160, "tsp160" },
            { TimerStatusProhibit.tsp170, "tsp170" },
            { TimerStatusProhibit.tsp180, "tsp180" },
            { TimerStatusProhibit.tsp190, "tsp190" },
            { TimerStatusProhibit.tsp200, "tsp200" },
            { TimerStatusProhibit.tsp210, "tsp210" },
            { TimerStatusProhibit.tsp220, "tsp220" },
            { TimerStatusProhibit.tsp230, "tsp230" },
            { TimerStatusProhibit.tsp240, "tsp240" },
            { TimerStatusProhibit.tsp250, "tsp250" },
            { TimerStatusProhibit.tsp260, "tsp260" },
            { TimerStatusProhibit.tsp270, "tsp270" },
            { TimerStatusProhibit.tsp280, "tsp280" },
            { TimerStatusProhibit.tsp290, "tsp290" },
            { TimerStatusProhibit.tsp300, "tsp300" },
            { TimerStatusProhibit.tsp310, "tsp310" },
            { TimerStatusProhibit.tsp320, "tsp320" },
            { TimerStatusProhibit.tsp330, "tsp330" },
            { TimerStatusProhibit.tsp340, "tsp340" },
            { TimerStatusProhibit.tsp350, "tsp350" },
            { TimerStatusProhibit.tsp360, "tsp360" },
            { TimerStatusProhibit.tsp370, "tsp370" },
            { TimerStatusProhibit.tsp380, "tsp380" },
            { TimerStatusProhibit.tsp390, "tsp390" },
            { TimerStatusProhibit.tsp400, "tsp400" },
            { TimerStatusProhibit.tsp410, "tsp410" },
            { TimerStatusProhibit.tsp420, "tsp420" },
            { TimerStatusProhibit.tsp430, "tsp430" },
            { TimerStatusProhibit.tsp440, "tsp440" },
            { TimerStatusProhibit.tsp450, "tsp450" },
            { TimerStatusProhibit.tsp460, "tsp460" },
            { TimerStatusProhibit.tsp470, "tsp470" },
            { TimerStatusProhibit.tsp480, "tsp480" },
            { TimerStatusProhibit.tsp490, "tsp490" },
            { TimerStatusProhibit.tsp500, "tsp500" },
            { TimerStatusProhibit.tsp510, "tsp510" },
            { TimerStatusProhibit.tsp520, "tsp520" },
            { TimerStatusProhibit.tsp530, "tsp530" },
            { TimerStatusProhibit.tsp540, "tsp540" },
            { TimerStatusProhibit.tsp550, "tsp550" },
            { TimerStatusProhibit.tsp600, "tsp600" },
            { TimerStatusProhibit.tsp650, "tsp650" },
            { TimerStatusProhibit.tsp700, "tsp700" },
            { TimerStatusProhibit.tsp750, "tsp750" },
            { TimerStatusProhibit.tsp800, "tsp800" },
            { TimerStatusProhibit.tsp850, "tsp850" },
            { TimerStatusProhibit.tsp900, "tsp900" },
            { TimerStatusProhibit.tsp950, "tsp950" },
            { TimerStatusProhibit.tsp1000, "tsp1000" },
        };
    }
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class MU_MIMO_OperationTable
    {
        public static string Lookup(MU_MIMO_Operation key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(MU_MIMO_Operation), key))
                {
                    value = Enum.GetName(typeof(MU_MIMO_Operation), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }
            return value;
        }
        
        private static Dictionary<MU_MIMO_Operation, string> table = new Dictionary<MU_MIMO_Operation, string>()
        {
            { MU_MIMO_Operation.uL, "uL" },
            { MU_MIMO_Operation.dL, "dL" },
            { MU_MIMO_Operation.uLandDL, "uLandDL" },
            { MU_MIMO_Operation.spare, "spare" },
        };
    }
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class E_DCH_TTITable
    {
        public static string Lookup(E_DCH_TTI key)
        {
            var value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(E_DCH_TTI), key))
                {
                    value = Enum.GetName(typeof(E_DCH_TTI), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }
            return value;
        }
        
        private static Dictionary<E_DCH_TTI, string> table = new Dictionary<E_DCH_TTI, string>()
        {
            { E_DCH_TTI.tti2, "tti2" },
            { E_DCH_TTI.tti10, "tti10" },
        };
    }
}
