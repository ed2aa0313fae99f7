using System;
using System.Collections.Generic;

using System.CodeDom.Compiler;

namespace NORRIRA.Services.Scan.Enums
{
    [GeneratedCode("StopThisSpellcheckNonsens", "1.0")]
    public static class ExtendsEnhancedSignalScanChannelBandwidth
    {
        static Dictionary<EnhancedSignalScanChannelBandwidth, int> EnhancedSignalScanChannelBandwidthStrings;
        static ExtendsEnhancedSignalScanChannelBandwidth()
        {
            var sut = new Dictionary<EnhancedSignalScanChannelBandwidth, int>();
            sut.Add(EnhancedSignalScanChannelBandwidth.MHz14, 6);
            sut.Add(EnhancedSignalScanChannelBandwidth.MHz3, 15);
            sut.Add(EnhancedSignalScanChannelBandwidth.MHz5, 25);
            sut.Add(EnhancedSignalScanChannelBandwidth.MHz10, 50);
            sut.Add(EnhancedSignalScanChannelBandwidth.MHz15, 75);
            sut.Add(EnhancedSignalScanChannelBandwidth.MHz20, 100);
            EnhancedSignalScanChannelBandwidthStrings = sut;
        }
        
        public static Int32 Nrb(this EnhancedSignalScanChannelBandwidth value)
        {
            var sut = -1;
            if (!EnhancedSignalScanChannelBandwidthStrings.TryGetValue(value, out sut))
                sut = -1;
            return sut;
            
        }
    }
}
