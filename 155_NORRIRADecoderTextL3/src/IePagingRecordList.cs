using System.CodeDom.Compiler;

using System.Text;

using NORRIRA.Decoder.Framework.Text;
using L3Msg = NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Formatting extensions for IE "PagingRecordList".
    /// </summary>
    [GeneratedCode( "EMPSL", "2.0 (C#.NET)" )] // Identifies code as being machine-generated (for FxCop, etc.)
    public static class IePagingRecordList
    {
        /// <summary>
        /// Local name of the IE.
        /// </summary>
        private const string Name = "PagingRecordList";


        /// <summary>
        /// Formats the message to the client formatting object.
        /// </summary>
        /// <param name="ie">The IE to format.</param>
        /// <param name="formatData">Client FormatData to receive decoded output.</param>
        /// <param name="context">Local data that may affect formatting.</param>
        public static void FormatIE( this L3Msg.IePagingRecordList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context  )
        {

            string arrayItemName = string.Empty;
            if ( ie._sequence_1 != null )
            {
                formatData.BeginArray( "PagingRecordList", string.Empty );
                foreach ( L3Msg.IePagingRecord arrayItem in ie._sequence_1 )
                {
                    formatData.BeginArrayItem( arrayItemName );
                    IePagingRecord.FormatIE( arrayItem, formatData, context );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        } // FormatIE (PagingRecordList)
        /// <summary>
        /// Returns the value text of a "PagingRecordList" as a string.
        /// This is the string used by the formatting functions to represent the value of the IE in the SYSTEM.TXT Value field.
        /// </summary>
        /// <param name="ie">The IE type being extended.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText( this L3Msg.IePagingRecordList ie )
        {
            return string.Empty;
        } // GetValueText( PagingRecordList )
        /// <summary>
        /// Returns the type name used in SYSTEM.TXT for this IE.
        /// </summary>
        public static string GetName( this L3Msg.IePagingRecordList ie )
        {
            return Name;
        }

    } // PagingRecordList

} // NORRIRA.Decoder.Text.L3
