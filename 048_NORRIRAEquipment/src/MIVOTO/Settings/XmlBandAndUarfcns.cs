using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Equipment.MIVOTO.Settings
{
    /// <summary>
    /// Class intended to store paired band and associated UARFCN channel numbers.
    /// </summary>
    /// <remarks>
    /// This class allows us to store arrays of things with mixed types,
    /// and is used to serialize custom 3G search set definitions.
    /// </remarks>
    public class XmlBandAndUarfcns
    {
        //band and UARFCNs to store.
        PairedBand band;
        List<int> channelNumbers;
        /// <summary>
        /// The paired band associated with this struct.
        /// </summary>
        public PairedBand Band
        {
            get { return band; }
            set { band = value; }
        }
        /// <summary>
        /// The UARFCNs associated with this struct.
        /// </summary>
        public List<int> Uarfcns
        {
            get { return channelNumbers; }
        }
        /// <summary>
        /// Add a new UARFCN to the UARFCN list.
        /// </summary>
        /// <param name="uarfcn">UARFCN to add.</param>
        public void addUarfcn(int uarfcn)
        {
            //Add the UARFCN number to the channelnumbers list.
            channelNumbers.Add(uarfcn);
        }
        /// <summary>
        /// Constructor for this struct.
        /// </summary>
        /// <param name="Band">Band to associate with this struct.</param>
        public XmlBandAndUarfcns(PairedBand Band)
        {
            channelNumbers = new List<int>();
            band = Band;
        }

    }
}
