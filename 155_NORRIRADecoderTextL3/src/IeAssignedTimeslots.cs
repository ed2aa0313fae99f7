using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// This class holds the collection of custom methods for decoding binary data
    /// and extracting a string representation
    /// </summary>
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeAssignedTimeslots
    {
        /// <summary>
        /// This method provides a textual representation of type IeAssignedTimeslots
        /// </summary>
        /// <param name="ie">Instance of the type containing the formatting extension</param>
        /// <param name="formatData">Formatting data for the text decoder</param>        
        /// <param name="context">Context for the text encoder</param>        
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeAssignedTimeslots ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string dataStr=string.Empty;
            
            if (ie.OptionalTBF_TIMESLOT_ALLOCATIONList != null)
            {
                formatData.BeginArray("TBF_TIMESLOT_ALLOCATION", string.Empty);
                foreach (var item in ie.OptionalTBF_TIMESLOT_ALLOCATIONList)
                {
                    dataStr=string.Format("{0}", (TimeslotTable.Lookup(item)));
                    formatData.BeginArrayItem(dataStr);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            
            if (((object)ie.OptionalSAME_USF) != null)
            {
                /* Decoding of IE 'SAME_USF_ALLOCATION'*/
                formatData.AddField("USF Allocation, Valid for all Timeslots", ((object)ie.OptionalSAME_USF.SAME_USF_ALLOCATION));
                
            }
            
            if (((object)ie.OptionalDIFFERENT_USF) != null)
            {
                /* Decoding of IE 'FIRST_USF_ALLOCATION'*/
                formatData.AddField("USF Allocation, Lowest Timeslot Number", ((object)ie.OptionalDIFFERENT_USF.FIRST_USF_ALLOCATION));
                dataStr=string.Empty;
                
                if (ie.OptionalDIFFERENT_USF.UsfAllocationList != null)
                {
                    formatData.BeginArray("USF Allocations, Ascending Timeslot Number Order", string.Empty);
                    foreach (var item in ie.OptionalDIFFERENT_USF.UsfAllocationList)
                    {
                        formatData.BeginArrayItem(dataStr);
                        /* Decoding of IE 'sameDiffInd'*/
                        string dataStr1=string.Empty;
                        if (item.sameDiffInd != 0)
                        {
                        	dataStr1 = "Different USF value as the USF on the next lower numbered timeslot assigned to the TBF.";
                        }
                        else
                        {
                            dataStr1 = "Same USF value as the USF on the next lower numbered timeslot assigned to the TBF.";
                        }
                        formatData.AddField("USF Assignment", dataStr1);
                        
                        if (((object)item.OptionalDIFF) != null)
                        {
                            /* Decoding of IE 'USF_ALLOCATION'*/
                            formatData.AddField("USF Allocation", string.Format("0x{0:X1}", item.OptionalDIFF.USF_ALLOCATION));
                            
                        }
                        
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
        }
        
        /// <summary>
        /// This method provides a Value representation of type IeAssignedTimeslots
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param>
        /// <returns>Value representation of the type</returns>        
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeAssignedTimeslots ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// This method gets the IE name of type IeAssignedTimeslots
        /// </summary>
        /// <param name="ie">Instance of the type containing the value extension</param
        /// <returns>IE name of the type</returns>
        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeAssignedTimeslots ie)
        {
            return "Assigned Timeslots";
        }
        
    }
}
