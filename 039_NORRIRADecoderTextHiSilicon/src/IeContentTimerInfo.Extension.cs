#pragma warning disable 1570, 1591

namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.Text;
    using System.Linq;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// ContentTimerInfo IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeContentTimerInfo
    {
        
        /// <summary>
        /// Format the IE data.
        /// </summary>
        /// <param name="ie">The ContentTimerInfo IE</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The text decoder context.</param>
        public static void FormatIE(
            this global::NORRIRA.Decoder.Messages.HiSilicon.IeContentTimerInfo ie, 
            FormatData formatData, 
            TextDecoderContext context)
        {
            formatData.AddField("Sfn", ie.Sfn);            
          
            formatData.AddField("SubFn", ie.SubFn);            
          
            string timerStatusRepetitionCountTimerStatus = string.Empty;
            timerStatusRepetitionCountTimerStatus = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.TimerStatusTable.Lookup(  ie.TimerStatus ));
            formatData.AddField("TimerStatus", timerStatusRepetitionCountTimerStatus);

            string timerStatusRepetitionCountRaSignature = string.Empty;
            if (0 == ie.RaSignature)  
            {
              timerStatusRepetitionCountRaSignature = "NA";
            }  
            else  
            {
              timerStatusRepetitionCountRaSignature = string.Format("{0}", ie.RaSignature);
            } 
            formatData.AddField("RaSignature", timerStatusRepetitionCountRaSignature);
        }
        
        /// <summary>
        /// Append custom text value to the IE format data.
        /// </summary>
        /// <param name="ie">The ContentTimerInfo IE</param>
        /// <returns>
        /// The text value.
        /// </returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.HiSilicon.IeContentTimerInfo ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The ContentTimerInfo IE</param>
        /// <returns>The name</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.HiSilicon.IeContentTimerInfo ie)
        {
            return "ContentTimerInfo";
        }
    }
    
}
