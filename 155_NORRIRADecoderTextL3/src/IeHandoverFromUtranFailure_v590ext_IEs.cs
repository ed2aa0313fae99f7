using System.CodeDom.Compiler;

using System.Text;

using NORRIRA.Decoder.Framework.Text;
using L3Msg = NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Formatting extensions for IE "HandoverFromUtranFailure-v590ext-IEs".
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )] // Identifies code as being machine-generated (for FxCop, etc.)
    public static class IeHandoverFromUtranFailure_v590ext_IEs
    {
        /// <summary>
        /// Local name of the IE.
        /// </summary>
        private const string Name = "HandoverFromUtranFailure_v590ext_IEs";


        /// <summary>
        /// Formats the message to the client formatting object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Client FormatData to receive decoded output.</param>
        /// <param name="context">Local data that may affect formatting.</param>
        public static void FormatIE( this L3Msg.IeHandoverFromUtranFailure_v590ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context  )
        {

            if ( ie.OptionalgeranIu_MessageList != null )
            {
                formatData.BeginIE( "geranIu-MessageList", IeGERANIu_MessageList.GetValueText( ie.OptionalgeranIu_MessageList ) );
                IeGERANIu_MessageList.FormatIE( ie.OptionalgeranIu_MessageList, formatData, context );
                formatData.EndIE();
            }

        } // FormatIE (HandoverFromUtranFailure_v590ext_IEs)
        /// <summary>
        /// Returns the value text of a "HandoverFromUtranFailure_v590ext_IEs" as a string.
        /// This is the string used by the formatting functions to represent the value of the IE in the SYSTEM.TXT Value field.
        /// </summary>
        /// <param name="ie">The IE type being extended.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText( this L3Msg.IeHandoverFromUtranFailure_v590ext_IEs ie )
        {
            return string.Empty;
        } // GetValueText( HandoverFromUtranFailure_v590ext_IEs )
        /// <summary>
        /// Returns the type name used in SYSTEM.TXT for this IE.
        /// </summary>
        public static string GetName( this L3Msg.IeHandoverFromUtranFailure_v590ext_IEs ie )
        {
            return Name;
        }

    } // HandoverFromUtranFailure_v590ext_IEs

} // NORRIRA.Decoder.Text.L3
