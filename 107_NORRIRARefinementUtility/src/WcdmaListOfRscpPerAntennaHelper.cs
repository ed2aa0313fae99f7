using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;


namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Provides processed grid information of WCDMA from Mesurand Data
    /// </summary>
    public static class WcdmaListOfRscpPerAntennaHelper
    {
        /// <summary>
        /// Takes Informaiton Element (iterator) Descriptor information to parse List of Rscp per
        /// ant data, using the passed in values, and populating the generic dictionary with keys 
        /// that may be used to collate with other input sources and generate refined delta data
        /// </summary>
        /// <param name="values">Generic dictionary containing the specified list of Rscp's per antenna</param>
        /// <param name="antennaSamples">Instance of IEnumerator containing Rscp per antenna samples for all 
        /// antenna arrays for WCDMA in DMS, concatinated together in a single sequence.</param>
        /// <param name="antennaDimension">total number of arrays in the DMS iterator</param>
        /// <param name="descriptor">Information Element Descriptor for WCDMA</param>   
        public static void AppendRscpValuesToDictionary(IDictionary<int, ReceivedSignalCodePower> values, IEnumerator<ReceivedSignalCodePower> antennaSamples, int antennaDimension, InformationElementDescriptor descriptor)
        {
            // antenna counts every sample, null or not, so a sample's key comes from its position
            // in the sequence rather than from the number of non-null samples before it.
            int antenna = 0;
            while (antennaSamples.MoveNext())
            {
                if (antennaSamples.Current != null)
                {
                    // The antenna coordinate is one-based and the second coordinate is always
                    // antennaDimension, so the third sample gets { 3, antennaDimension }.
                    int[] coordinate = new int[] { antenna + 1, antennaDimension };
                    int key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);

                    // Add throws ArgumentException if values already holds this key.
                    values.Add(key, antennaSamples.Current);
                }
                antenna++;
            }
        }
    }
}
