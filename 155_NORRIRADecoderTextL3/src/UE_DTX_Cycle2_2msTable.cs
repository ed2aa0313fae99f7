using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class UE_DTX_Cycle2_2msTable
        {
            public static string Lookup(UE_DTX_Cycle2_2ms key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(UE_DTX_Cycle2_2ms), key))
                   {
                      result = Enum.GetName(typeof(UE_DTX_Cycle2_2ms), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<UE_DTX_Cycle2_2ms, string> table = new Dictionary<UE_DTX_Cycle2_2ms, string>
            {
                { UE_DTX_Cycle2_2ms.sub_frames_4, "sub-frames-4"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_5, "sub-frames-5"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_8, "sub-frames-8"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_10, "sub-frames-10"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_16, "sub-frames-16"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_20, "sub-frames-20"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_32, "sub-frames-32"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_40, "sub-frames-40"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_64, "sub-frames-64"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_80, "sub-frames-80"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_128, "sub-frames-128"}, 
                { UE_DTX_Cycle2_2ms.sub_frames_160, "sub-frames-160"}, 
                { UE_DTX_Cycle2_2ms.spare4, "spare4"}, 
                { UE_DTX_Cycle2_2ms.spare3, "spare3"}, 
                { UE_DTX_Cycle2_2ms.spare2, "spare2"}, 
                { UE_DTX_Cycle2_2ms.spare1, "spare1"}, 
            };
        }
    }
}
