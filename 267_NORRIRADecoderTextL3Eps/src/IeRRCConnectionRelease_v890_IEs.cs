using System;
using System.Windows;
using System.Text;
using System.CodeDom.Compiler;

using Decoder = NORRIRA.Decoder;
using Identity = NORRIRA.IdentityRepository;
using Linq = System.Linq;
using DecClasses = NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeRRCConnectionRelease_v890_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v890_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionallateNonCriticalExtension != null)
            {
                formatData.BeginIE("lateNonCriticalExtension", IeRRCConnectionRelease_v9e0_IEsContainer.GetValueText(ie.OptionallateNonCriticalExtension));
                IeRRCConnectionRelease_v9e0_IEsContainer.FormatIE(ie.OptionallateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("nonCriticalExtension", IeRRCConnectionRelease_v920_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeRRCConnectionRelease_v920_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v890_IEs ie)
        {
            String retVal = String.Empty;
            return retVal;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v890_IEs ie)
        {
            String retVal = "RRCConnectionRelease-v890-IEs";
            return retVal;
        }
    }
}
