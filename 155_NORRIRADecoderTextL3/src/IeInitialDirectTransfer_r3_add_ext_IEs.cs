using System.CodeDom.Compiler;

using System.Text;

using NORRIRA.Decoder.Framework.Text;
using L3Msg = NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Formatting extensions for IE "InitialDirectTransfer-r3-add-ext-IEs".
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )] // Identifies code as being machine-generated (for FxCop, etc.)
    public static class IeInitialDirectTransfer_r3_add_ext_IEs
    {
        /// <summary>
        /// Local name of the IE.
        /// </summary>
        private const string Name = "InitialDirectTransfer_r3_add_ext_IEs";


        /// <summary>
        /// Formats the message to the client formatting object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Client FormatData to receive decoded output.</param>
        /// <param name="context">Local data that may affect formatting.</param>
        public static void FormatIE( this L3Msg.IeInitialDirectTransfer_r3_add_ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context  )
        {

            formatData.BeginIE( "initialDirectTransfer-v7g0ext", IeInitialDirectTransfer_v7g0ext_IEs.GetValueText( ie.initialDirectTransfer_v7g0ext ) );
            IeInitialDirectTransfer_v7g0ext_IEs.FormatIE( ie.initialDirectTransfer_v7g0ext, formatData, context );
            formatData.EndIE();

        } // FormatIE (InitialDirectTransfer_r3_add_ext_IEs)
        /// <summary>
        /// Returns the value text of a "InitialDirectTransfer_r3_add_ext_IEs" as a string.
        /// This is the string used by the formatting functions to represent the value of the IE in the SYSTEM.TXT Value field.
        /// </summary>
        /// <param name="ie">The IE type being extended.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText( this L3Msg.IeInitialDirectTransfer_r3_add_ext_IEs ie )
        {
            return string.Empty;
        } // GetValueText( InitialDirectTransfer_r3_add_ext_IEs )
        /// <summary>
        /// Returns the type name used in SYSTEM.TXT for this IE.
        /// </summary>
        public static string GetName( this L3Msg.IeInitialDirectTransfer_r3_add_ext_IEs ie )
        {
            return Name;
        }

    } // InitialDirectTransfer_r3_add_ext_IEs

} // NORRIRA.Decoder.Text.L3
