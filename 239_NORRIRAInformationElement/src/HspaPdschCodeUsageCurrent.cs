/*
 * Adds two helpers to the current PDSCH code-usage element. AddCodeCount tallies how often each
 * number of codes occurs in a stream. CalculateNumberOfCodes derives that number from a code group
 * indicator and a code offset indicator, and returns 0 when neither size fits.
 * HspaPdschCodeUsageComposer divides these counters by TotalCodeCount.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Hspa.CodeUsageInformation;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaPdschCodeUsageCurrent : MultidimensionalPercentage<HspaPdschCodeUsageCurrent>
    {
        public static void AddCodeCount( int numCodes, StreamInfo streamInfo )
        {
            // Grows the list with zeros until numCodes is a valid index, then increments that
            // counter. For example, with 2 counters and numCodes 4, zeros are added at 2, 3 and 4,
            // and counter 4 becomes 1.
            if ( streamInfo.NumberOfCodesCounters.Count <= numCodes )
            {
                for ( int i = streamInfo.NumberOfCodesCounters.Count; i <= numCodes; i++ )
                {
                    streamInfo.NumberOfCodesCounters.Add( 0 );
                }
            }
            streamInfo.NumberOfCodesCounters[numCodes] = streamInfo.NumberOfCodesCounters[numCodes] + 1;
        }

        public static Byte CalculateNumberOfCodes( Byte codeGroupInd, int codeOffsetInd )
        {
            try
            {
                // The front count is tried first and is returned if it plus the multiplier minus
                // one stays within 15. For example, codeGroupInd 3 and codeOffsetInd 2 give 4 + 3
                // - 1 = 6, so 4 is returned.
                int codeGroupIndExtendedFront = checked( codeGroupInd + 1 );
                int codeGroupIndExtendedBack = checked( 15 - codeGroupInd );

                int codeOffsetIndInFrontMultiplier = 0;
                if ( codeGroupIndExtendedFront <= 7 )
                {
                    codeOffsetIndInFrontMultiplier = checked( codeOffsetInd + 1 );
                }
                else
                {
                    codeOffsetIndInFrontMultiplier = checked( 16 - codeOffsetInd );
                }

                int sizeInFront = codeGroupIndExtendedFront + codeOffsetIndInFrontMultiplier - 1;

                if ( sizeInFront <= 15 )
                {
                    return (byte)codeGroupIndExtendedFront;
                }
                else
                {
                    // Otherwise the back count is tried the same way. For example, with
                    // codeGroupInd 10 and codeOffsetInd 2, the front gives 11 + 14 - 1 = 24 and
                    // fails, while the back gives 5 + 3 - 1 = 7 and passes, so 5 is returned.
                    int codeOffsetIndInBackMultiplier = 0;
                    if ( codeGroupIndExtendedBack <= 7 )
                    {
                        codeOffsetIndInBackMultiplier = checked( codeOffsetInd + 1 );
                    }
                    else
                    {
                        codeOffsetIndInBackMultiplier = checked( 16 - codeOffsetInd );
                    }

                    int sizeInBack = codeGroupIndExtendedBack + codeOffsetIndInBackMultiplier - 1;

                    if ( sizeInBack <= 15 )
                    {
                        return (byte)codeGroupIndExtendedBack;
                    }
                }
            }
            catch ( OverflowException )
            {
            }
            // Reached when neither size fits or a checked step overflows.
            return 0;
        }
    }
}
