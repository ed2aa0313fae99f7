using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary />
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeQualcommTimestampToContext
    {
        /// <summary>
        /// Decodes this information element.
        /// </summary>
        /// <param name="frame">The data frame to decode.</param>
        /// <param name="cursor">The current position in the frame.</param>
        /// <param name="context">The current context.</param>
        /// <param name="timestamp">timestamp</param>
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, IeQualcommTimestamp timestamp  )
        {
            double value = 0;

            if ( timestamp.OptionalCdma != null )
            {
                // CDMA FCHDATA
                value = QualcommUtility.QualcommCdmaTimestampToMilliseconds( timestamp.Timestamp_1p25counter, timestamp.OptionalCdma.Fraction_ChipCounter_x32 );
            }
            else if ( timestamp.OptionalGeneric != null )
            {
                // WCDMA - MAC
                value = QualcommUtility.QualcommUmtsTimestampToMilliseconds( timestamp.Timestamp_1p25counter, timestamp.OptionalGeneric.Fraction_125_40counter );
            }

            if ( value > 0 )
            {
                context.SetInformationElementDouble( DecoderContextInformationDouble.Timestamp,
                    value );
            }
        }
    }
}
