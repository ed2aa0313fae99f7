using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
    #region IE Formatter
    
    /// <summary>
    /// Formatter class for CDMA message data item "TrafficChannelAssignment".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static  class IeTrafficChannelAssignment
    {
        #region IE extension methods
        /// <summary>
        /// Formats a single IE from a CDMA log message output on the format data object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Format interface for formatting CDMA message data item "TrafficChannelAssignment".</param>
        /// <param name="context">Text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeTrafficChannelAssignment ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("FREQ_INCL", ie.FREQ_INCL);
            formatData.AddField("CODE_CHAN", ie.CODE_CHAN);
            if (ie.OptionalINCL_FREQ_INCL != null)
            {
                formatData.AddField("CDMA_FREQ", ie.OptionalINCL_FREQ_INCL.CDMA_FREQ);
            }
            formatData.AddField("FRAME_OFFSET", string.Format("{0} ({1:0.0}ms)", ie.FRAME_OFFSET, (ie.FRAME_OFFSET * 5) / 4.0f));
            formatData.AddField("ENCRYPT_MODE", string.Format("{0} ({1})", ie.ENCRYPT_MODE, ENCRYPT_MODETable.Lookup(ie.ENCRYPT_MODE)));
            if (ie.OptionalRevA != null)
            {
                if (ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE != null)
                {
                    formatData.AddField("D_SIG_ENCRYPT_MODE", string.Format("{0} ({1})", ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE.D_SIG_ENCRYPT_MODE, D_SIG_ENCRYPT_MODE_continueTable.Lookup(ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE.D_SIG_ENCRYPT_MODE)));
                }
                if (ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE != null)
                {
                    formatData.AddField("ENC_KEY_SIZE", string.Format("{0} ({1})", ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE.ENC_KEY_SIZE, ENC_KEY_SIZETable.Lookup(ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE.ENC_KEY_SIZE)));
                }
                formatData.AddField("C_SIG_ENCRYPT_MODE_INCL", ie.OptionalRevA.C_SIG_ENCRYPT_MODE_INCL);
                if (ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE != null)
                {
                    formatData.AddField("C_SIG_ENCRYPT_MODE", string.Format("{0} ({1})", ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE.C_SIG_ENCRYPT_MODE, C_SIG_ENCRYPT_MODETable.Lookup(ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE.C_SIG_ENCRYPT_MODE)));
                }
            }
        }
        
        /// <summary>
        /// Gets the SDU data item's value as text.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeTrafficChannelAssignment ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the SDU's name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeTrafficChannelAssignment ie)
        {
            return "TrafficChannelAssignment";
        }
        #endregion
    }
    
    #endregion
}
