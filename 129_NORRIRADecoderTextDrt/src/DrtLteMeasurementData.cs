/*
 * Renders a DRT LTE measurement data message as structured text in a FormatData builder. The
 * public FormatMessage downcasts a generic Message and, only when the type matches, passes it to
 * the private overload and returns true. The private overload decodes the message, runs any method
 * TextUtility finds for the name "FormatMessage" in this assembly, then writes TaskId, the record
 * count and one nested item per measurement record. Output order follows the order of calls on
 * FormatData.
 */
#region Using Directives

using System.Linq;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Text.Drt
{
    /// <summary>
    /// DrtLteMeasurementDataVersion1Processing
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), global::System.ComponentModel.DisplayNameAttribute("DRT LTE Pilot Scan Data"), MessageAttribute(MessageIdentity.DrtLteMeasurementDataVersion1)]
    public static class DrtLteMeasurementData
    {
        /// <summary>
        /// Create Text from the Measurement_Data message(Core)
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtLteMeasurementData message, FormatData formatData, TextDecoderContext context)
        {
            
                // On a failed decode nothing is written, yet the public overload still returns
                // true because it checks only the type.
                if (message.TryDecodeMessage())
                {
           
                    // A found method is invoked with a null target and these three arguments in
                    // this order, so its output comes before TaskId.
                    MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                    if (formatMessageMethod != null)
                    {
                       
                        formatMessageMethod.Invoke(null, new object[3] {
                                   message,
                                   formatData,
                                   context
                               });
                    }
                     formatData.AddField("TaskId", message.TaskId);
                    formatData.AddField("numberOfMeasurementDataRec", message.numberOfMeasurementDataRec);
            
            
                // A null collection emits no MeasurementDataRec array at all, while an empty one
                // emits the array with no items.
                if (message.MeasurementDataRec != null)
                {
                    formatData.BeginArray("MeasurementDataRec", string.Empty);
    		    
                    foreach (NORRIRA.Decoder.Messages.Drt.IeLteMeasurementDataRec item in message.MeasurementDataRec)
                    {
                   
                        string arrayText = string.Empty;
    		       
                        // Each record nests an IE inside an array item, and the End calls close
                        // them in reverse order; unbalanced pairs would misnest everything written
                        // later.
                        formatData.BeginArrayItem(arrayText);
                        formatData.BeginIE(IeLteMeasurementDataRec.GetName(item), IeLteMeasurementDataRec.GetValueText(item));
                        IeLteMeasurementDataRec.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
}
    		  
        }

        /// <summary>
        /// Create Text from a message
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
          
            bool result = false;
            
            // For a null message or any other type the cast gives null, so nothing is written and
            // false is returned.
            NORRIRA.Decoder.Messages.Drt.DrtLteMeasurementData convertedMessage = message as NORRIRA.Decoder.Messages.Drt.DrtLteMeasurementData;
            if (convertedMessage != null)
            {
                FormatMessage(convertedMessage, formatData, context);
                result = true;
            }
            
            
            return result;
        }
        
    }
}
