using System.Reflection;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Class HiSiliconRrcCellSearchAnyCell

    /// <summary>
    /// RRC Cell Search Any Cell
    /// </summary>
    
        [Message(MessageIdentity.HiSiliconRrcCellSearchAnyCell)]
    [DisplayName("RRC Cell Search Any Cell")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcCellSearchAnyCell
    {
        #region Methods
        
        /// <summary>
        /// Format the message according to the given module configuration
        /// </summary>

            private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcCellSearchAnyCell message, FormatData formatData, TextDecoderContext context)
        {
                        // Decode the message
            if (!message.TryDecodeMessage())
                return;
            
            #region Externally Defined Base Message

               var mBase = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
               if (mBase != null) 
                   mBase.Invoke(null, new object[] { message, formatData, context });
            
            #endregion
        }
        
        //===================================================================================================
        
        /// <summary>
        /// Formats the specified message.
        /// Returns _true_ if the message is handled.
        /// </summary>
        /// <param name="message">Message to be formatted.</param>
        /// <param name="formatData">FormatData instance for formatting the message.</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var retVal = false;
            
            var typedMsg = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcCellSearchAnyCell;
            if (typedMsg != null)
            {
                FormatMessage(typedMsg, formatData, context);
                retVal = true;
            }
                
            return retVal;
        }
        #endregion
    }
    #endregion
}
