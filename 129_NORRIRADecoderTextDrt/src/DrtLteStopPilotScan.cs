/*
 * Renders a DRT LTE stop pilot scan message, whose only field written here is TaskId. The public
 * FormatMessage downcasts a generic Message and returns true only when it is this type; the
 * private overload decodes it, invokes any method TextUtility finds for the name "FormatMessage"
 * in this assembly, then adds TaskId.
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
    /// DrtLteStopPilotScanProcessing
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), global::System.ComponentModel.DisplayNameAttribute("DRT LTE Stop Pilot Scan"), MessageAttribute(MessageIdentity.DrtLteStopPilotScan)]
    public static class DrtLteStopPilotScan
    {
        /// <summary>
        /// Create Text from the Stop_Pilot_Scan message(Core)
        /// </summary>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtLteStopPilotScan message, FormatData formatData, TextDecoderContext context)
        {
            
                // A failed decode writes nothing, though the caller still receives true.
                if (message.TryDecodeMessage())
                {
           
                    MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                    if (formatMessageMethod != null)
                    {
                       
                        // Invocation uses a null target, so the found method has to be static and
                        // accept these three arguments in this order.
                        formatMessageMethod.Invoke(null, new object[3] {
                                   message,
                                   formatData,
                                   context
                               });
                    }
                     // TaskId follows whatever the invoked method wrote.
                     formatData.AddField("TaskId", message.TaskId);
            
    		  
        }
        }

        /// <summary>
        /// Create Text from a message
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
          
            bool result = false;
            
            // A null message or another message type gives a null cast, leaving result false and
            // formatData untouched.
            NORRIRA.Decoder.Messages.Drt.DrtLteStopPilotScan convertedMessage = message as NORRIRA.Decoder.Messages.Drt.DrtLteStopPilotScan;
            if (convertedMessage != null)
            {
                FormatMessage(convertedMessage, formatData, context);
                result = true;
            }
            
            
            return result;
        }
        
    }
}
