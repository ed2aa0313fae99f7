using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;


namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute((IdentityRepository.MessageIdentity)26989)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("EV-DO Reverse Activity Bits Buffer")]
    public static class Qualcomm1xEvdoReverseActivityBitsBuffer
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseActivityBitsBuffer message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // When the format application encounters a new message it will see if the message type has a method called TryFormatMessageCustom.
                // We invoke that method here if it exists.
                MethodInfo formatMessageCustomMethod = TextUtility.GetFormatMessageMethod("TryFormatMessageCustom", Assembly.GetExecutingAssembly());

                if (formatMessageCustomMethod != null)
                {
                    formatMessageCustomMethod.Invoke(null, new object[] 
                    { 
                        message, formatData, context
                    });
                }

                string indexStr = string.Empty;
                if (message.RAB_Array != null)
                {
                    formatData.BeginArray("RAB_Array", string.Empty);
                    foreach (ushort elt in message.RAB_Array)
                    {
                        indexStr= string.Format("[{0}]", elt);
                        formatData.BeginArrayItem(indexStr);                    
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {

            bool ret = false;

            if (message is NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseActivityBitsBuffer)
            {
                FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.Qualcomm1xEvdoReverseActivityBitsBuffer)message, formatData, context);
                ret = true;
            }

            return ret;
        }
    }
}
