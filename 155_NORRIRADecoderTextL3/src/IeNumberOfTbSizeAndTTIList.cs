using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// EMPSL IE class extensions for IeNumberOfTbSizeAndTTIList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNumberOfTbSizeAndTTIList
    {
        /// <summary>
        /// EMPSL FormatIE method extension for IeNumberOfTbSizeAndTTIList
        /// </summary>
        /// <param name="ie">IE to format</param>
        /// <param name="formatData">FormatData object to format IE</param>
        /// <param name="context">Context of the StreamContext</param>
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeNumberOfTbSizeAndTTIList ie, FormatData formatData, TextDecoderContext context )
        {
            string messageString31Temp1 = string.Empty;
            if( ie._sequence_1 != null )
            {
                formatData.BeginArray( "NumberOfTbSizeAndTTIList", string.Empty );
                foreach( NORRIRA.Decoder.Messages.L3.IeNumberOfTbSizeAndTTIList._sequence_1Element sequenceOfloopback in ie._sequence_1 )
                {
                    formatData.BeginArrayItem( messageString31Temp1 );
                    formatData.BeginIE("numberOfTransportBlocks", IeNumberOfTransportBlocks.GetValueText(sequenceOfloopback.numberOfTransportBlocks));
                    NORRIRA.Decoder.Text.L3.IeNumberOfTransportBlocks.FormatIE( sequenceOfloopback.numberOfTransportBlocks, formatData, context );
                    formatData.EndIE();
                    string messageString34 = string.Empty;
                    messageString34 = string.Format( "{0}", TransmissionTimeIntervalTable.Lookup(sequenceOfloopback.transmissionTimeInterval) );
                    formatData.AddField("transmissionTimeInterval", messageString34);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// EMPSL GetValueText method extension for IeNumberOfTbSizeAndTTIList
        /// </summary>
        /// <param name="ie">IE to get text of</param>
        /// <returns>Text corresponding to IE</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeNumberOfTbSizeAndTTIList ie )
        {
            // Handling of sequence/set/choice IE's not supported!

            return string.Empty;
        }

        /// <summary>
        /// EMPSL GetName method extension for IeNumberOfTbSizeAndTTIList
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>Name corresponding to IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNumberOfTbSizeAndTTIList ie)
        {
            return "NumberOfTbSizeAndTTIList";
        }
    } // end class
} // end namespace
