/*
 * Turns HSPA modulation statistics for each carrier and stream into three percentage elements, one
 * each for QPSK, 16QAM and 64QAM, and sends them. A subclass passes each input to Create, which
 * splits it into three coordinate-keyed dictionaries in one pass. Each modulation type is then
 * handled on its own. A non-empty dictionary becomes a new element that is stored and sent; an
 * empty one falls back to the out-of-context path. The last element sent for each type is kept, so
 * an out-of-context element is sent only while the previous one is in context.
 */
using System.Collections.Generic;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement.Hspa.ModulationInformation;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement( InformationElementIdentity.HspaModulationRateQpsk )]
    [ComposesInformationElement( InformationElementIdentity.HspaModulationRate16Qam )]
    [ComposesInformationElement( InformationElementIdentity.HspaModulationRate64Qam )]
    public abstract class HspaModulationRateComposer : Composer
    {
        /// <summary>
        /// Valid coordinate range of the carrier dimension, read once from the QPSK descriptor;
        /// only Min is used, as the coordinate of the first carrier.
        /// </summary>
        private readonly Range<int> carrierRange;
        /// <summary>
        /// Range of the stream dimension; its Min is the coordinate given to the first stream of
        /// every carrier.
        /// </summary>
        private readonly Range<int> mimoStreamRange;

        /// <summary>
        /// Last element sent for each type, including out-of-context ones; the out-of-context
        /// methods test it before sending.
        /// </summary>
        private HspaModulationRateQpsk latestHspaModulationRateQpsk;
        private HspaModulationRate16Qam latestHspaModulationRate16Qam;
        private HspaModulationRate64Qam latestHspaModulationRate64Qam;

        protected void Create( UtcTime utcTime, HspaModulationRateComposerInput value )
        {
            // CreateDictionaries always adds all three type entries, so the lookups below cannot
            // miss, even when no stream is valid.
            Dictionary<HspaModulationType, Dictionary<int, PercentageValue>> dictionaries = CreateDictionaries( value );
            // Each type is decided separately, so one type can go out of context while the others
            // send fresh values.
            CreateQpsk( utcTime, dictionaries[HspaModulationType.TypeQpsk] );
            Create16Qam( utcTime, dictionaries[HspaModulationType.Type16Qam] );
            Create64Qam( utcTime, dictionaries[HspaModulationType.Type64Qam] );
        }

        protected void CreateOutOfContext( UtcTime utcTime )
        {
            CreateQpskOutOfContext( utcTime );
            Create16QamOutOfContext( utcTime );
            Create64QamOutOfContext( utcTime );
        }

        protected HspaModulationRateQpsk LatestHspaModulationRateQpsk
        {
            get { return latestHspaModulationRateQpsk; }
            private set { latestHspaModulationRateQpsk = value; }
        }

        protected HspaModulationRate16Qam LatestHspaModulationRate16Qam
        {
            get { return latestHspaModulationRate16Qam; }
            private set { latestHspaModulationRate16Qam = value; }
        }

        protected HspaModulationRate64Qam LatestHspaModulationRate64Qam
        {
            get { return latestHspaModulationRate64Qam; }
            private set { latestHspaModulationRate64Qam = value; }
        }

        private void CreateQpsk( UtcTime utcTime, Dictionary<int, PercentageValue> value )
        {
            // An empty dictionary means no valid stream was found, and the out-of-context path
            // decides whether anything is sent.
            if ( value.Count > 0 )
            {
                LatestHspaModulationRateQpsk = new HspaModulationRateQpsk( utcTime, ProviderInstanceIdentity, value );
                Send( LatestHspaModulationRateQpsk );
            }
            else
            {
                CreateQpskOutOfContext( utcTime );
            }
        }

        private void Create16Qam( UtcTime utcTime, Dictionary<int, PercentageValue> value )
        {
            if ( value.Count > 0 )
            {
                LatestHspaModulationRate16Qam = new HspaModulationRate16Qam( utcTime, ProviderInstanceIdentity, value );
                Send( LatestHspaModulationRate16Qam );
            }
            else
            {
                Create16QamOutOfContext( utcTime );
            }
        }

        private void Create64Qam( UtcTime utcTime, Dictionary<int, PercentageValue> value )
        {
            if ( value.Count > 0 )
            {
                LatestHspaModulationRate64Qam = new HspaModulationRate64Qam( utcTime, ProviderInstanceIdentity, value );
                Send( LatestHspaModulationRate64Qam );
            }
            else
            {
                Create64QamOutOfContext( utcTime );
            }
        }

        private Dictionary<HspaModulationType, Dictionary<int, PercentageValue>> CreateDictionaries( HspaModulationRateComposerInput value )
        {
            Dictionary<HspaModulationType, Dictionary<int, PercentageValue>> result = new Dictionary<HspaModulationType, Dictionary<int, PercentageValue>>();
            result[HspaModulationType.TypeQpsk] = new Dictionary<int, PercentageValue>();
            result[HspaModulationType.Type16Qam] = new Dictionary<int, PercentageValue>();
            result[HspaModulationType.Type64Qam] = new Dictionary<int, PercentageValue>();

            // Coordinates count positions in the input, not valid entries: the carrier counter
            // also advances past invalid carriers, and the stream counter past invalid streams.
            // Example: with both minimums at 0, an invalid first carrier, and a second carrier
            // whose first stream is invalid, the valid second stream lands at coordinate (1, 1).
            int iCarrier = carrierRange.Min;
            foreach ( CarrierInfo carrierInfo in value.CarrierData )
            {
                if ( carrierInfo.Valid )
                {
                    int iMimoStream = mimoStreamRange.Min;
                    foreach ( StreamInfo streamInfo in carrierInfo.StreamData )
                    {
                        if ( streamInfo.Valid )
                        {
                            // The QPSK descriptor's key is used for all three types, so one
                            // coordinate gives the same key in every dictionary; a repeated key
                            // overwrites the earlier value.
                            int key = HspaModulationRateQpskDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate( iCarrier, iMimoStream );

                            result[HspaModulationType.TypeQpsk][key] = streamInfo.ModulationRateQpsk;
                            result[HspaModulationType.Type16Qam][key] = streamInfo.ModulationRate16Qam;
                            result[HspaModulationType.Type64Qam][key] = streamInfo.ModulationRate64Qam;
                        }
                        iMimoStream++;
                    }
                }
                iCarrier++;
            }
            return result;
        }

        private void CreateQpskOutOfContext( UtcTime utcTime )
        {
            // Sends only when the previous element of this type passes IsNotNullAndInContext;
            // before the first send the field is null and nothing is sent.
            if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestHspaModulationRateQpsk ) )
            {
                // Built without values at utcTime; it becomes the latest element that the next
                // check tests.
                LatestHspaModulationRateQpsk = new HspaModulationRateQpsk( utcTime, ProviderInstanceIdentity );
                Send( LatestHspaModulationRateQpsk );
            }
        }

        private void Create16QamOutOfContext( UtcTime utcTime )
        {
            if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestHspaModulationRate16Qam ) )
            {
                LatestHspaModulationRate16Qam = new HspaModulationRate16Qam( utcTime, ProviderInstanceIdentity );
                Send( LatestHspaModulationRate16Qam );
            }
        }

        private void Create64QamOutOfContext( UtcTime utcTime )
        {
            if ( Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestHspaModulationRate64Qam ) )
            {
                LatestHspaModulationRate64Qam = new HspaModulationRate64Qam( utcTime, ProviderInstanceIdentity );
                Send( LatestHspaModulationRate64Qam );
            }
        }

        protected HspaModulationRateComposer()
        {
            // Both ranges come from the QPSK descriptor, whose static Instance is set before this
            // constructor reads it.
            carrierRange = HspaModulationRateQpskDescriptor.Instance.GetValidDimensionCoordinateRange( 0 );
            mimoStreamRange = HspaModulationRateQpskDescriptor.Instance.GetValidDimensionCoordinateRange( 1 );
        }
    }
}
