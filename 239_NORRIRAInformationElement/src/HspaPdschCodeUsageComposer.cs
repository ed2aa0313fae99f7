/*
 * Builds HSPA PDSCH code-usage percentages by carrier, stream and number of codes, both for the
 * latest input and summed over inputs, and sends them as two elements. A subclass passes each
 * input to Create. A valid input yields a current element, is then merged into the running input
 * held in accumulatedInput, and the accumulated element is built from that running input. An
 * invalid input only takes the current element out of context. CreateAccumulatedOutOfContext ends
 * the running sum, so the next valid input starts a new one.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement.Hspa.CodeUsageInformation;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.HspaPdschCodeUsageCurrent )]
    [ComposesInformationElement( InformationElementIdentity.HspaPdschCodeUsageAccumulated )]
    public abstract class HspaPdschCodeUsageComposer : Composer
    {
        /// <summary>
        /// Running input behind the accumulated element. It is null until the first valid input,
        /// and again after an out-of-context accumulated element is sent.
        /// </summary>
        private HspaPdschCodeUsageCurrentComposerInput accumulatedInput;
        private readonly Range<int> carrierRange;
        private readonly Range<int> mimoStreamRange;
        private readonly Range<int> codeCounterRange;

        private HspaPdschCodeUsageCurrent latestHspaPdschCodeUsageCurrent;
        private HspaPdschCodeUsageAccumulated latestHspaPdschCodeUsageAccumulated;

        protected void Create( UtcTime utcTime, HspaPdschCodeUsageCurrentComposerInput value )
        {     
             if ( value.Valid )
             {
                 Dictionary<int, PercentageValue> currentDictionary = CreateDictionary( value );
                 LatestHspaPdschCodeUsageCurrent = new HspaPdschCodeUsageCurrent( utcTime, ProviderInstanceIdentity, currentDictionary );
                 Send( LatestHspaPdschCodeUsageCurrent );

                 if ( accumulatedInput == null )
                 {
                     // The first valid input object itself is kept as the running input, and later
                     // valid inputs are merged into it through Accumulate.
                     accumulatedInput = value;
                 }
                 else
                 {
                     accumulatedInput.Accumulate( value );
                 }

                 // Built from the running input after the merge, not from the new input alone.
                 Dictionary<int, PercentageValue> accumulatedDictionary = CreateDictionary( accumulatedInput );
                 LatestHspaPdschCodeUsageAccumulated = new HspaPdschCodeUsageAccumulated( utcTime, ProviderInstanceIdentity, accumulatedDictionary );
                 Send( LatestHspaPdschCodeUsageAccumulated );
             }
             else
             {
                 // The accumulated element and the running input are left as they are here.
                 CreateCurrentOutOfContext( utcTime );
             }
        }
        
        protected void CreateCurrentOutOfContext( UtcTime utcTime )
        {
            if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestHspaPdschCodeUsageCurrent ) )
            {
                LatestHspaPdschCodeUsageCurrent = new HspaPdschCodeUsageCurrent( utcTime, ProviderInstanceIdentity );
                Send( LatestHspaPdschCodeUsageCurrent );
            }
        }
        
        protected void CreateAccumulatedOutOfContext( UtcTime utcTime )
        {
            if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestHspaPdschCodeUsageAccumulated ) )
            {
                LatestHspaPdschCodeUsageAccumulated = new HspaPdschCodeUsageAccumulated( utcTime, ProviderInstanceIdentity );
                Send( LatestHspaPdschCodeUsageAccumulated );
                // Cleared only inside the check, so the running input is kept if no accumulated
                // element was in context.
                accumulatedInput = null;
            }
        }

        protected HspaPdschCodeUsageCurrent LatestHspaPdschCodeUsageCurrent
        {
            get { return latestHspaPdschCodeUsageCurrent; }
            private set { latestHspaPdschCodeUsageCurrent = value; }
        }

        protected HspaPdschCodeUsageAccumulated LatestHspaPdschCodeUsageAccumulated
        {
            get { return latestHspaPdschCodeUsageAccumulated; }
            private set { latestHspaPdschCodeUsageAccumulated = value; }
        }

        private Dictionary<int, PercentageValue> CreateDictionary( HspaPdschCodeUsageCurrentComposerInput value )
        {
            Dictionary<int, PercentageValue> result = new Dictionary<int, PercentageValue>();

            // No Valid flag is checked on carriers or streams here, so every stream adds its
            // counters.
            int iCarrier = carrierRange.Min;
            foreach ( CarrierInfo carrierInfo in value.CarrierData )
            {
                int iMimoStream = mimoStreamRange.Min;
                foreach ( StreamInfo streamInfo in carrierInfo.StreamData )
                {
                    // The counter index is also the NumberOfCodes coordinate. It starts at the
                    // range's Min and stops at the length of the counter list, so counters below
                    // Min are skipped.
                    for ( int iCode = codeCounterRange.Min; iCode < streamInfo.NumberOfCodesCounters.Count; iCode++ )
                    {
                        int count = streamInfo.NumberOfCodesCounters[iCode];

                        int key = HspaPdschCodeUsageCurrentDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate( iCarrier, iMimoStream, iCode );

                        // Each value is the counter's share of the stream's total; for example, a
                        // count of 3 with TotalCodeCount 15 gives 0.2, stored with Unit.Percent.
                        result[key] = new PercentageValue( (double)count / (double)streamInfo.TotalCodeCount, Unit.Percent );
                    }
                    iMimoStream++;
                }
                iCarrier++;
            }
            return result;
        }

        protected HspaPdschCodeUsageComposer()
        {
            // All three ranges come from the current descriptor, and only their Min values are
            // used.
            carrierRange = HspaPdschCodeUsageCurrentDescriptor.Instance.GetValidDimensionCoordinateRange( 0 );
            mimoStreamRange = HspaPdschCodeUsageCurrentDescriptor.Instance.GetValidDimensionCoordinateRange( 1 );
            codeCounterRange = HspaPdschCodeUsageCurrentDescriptor.Instance.GetValidDimensionCoordinateRange( 2 );
        }
    }
}
