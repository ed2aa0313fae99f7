/*
 * Translates scanner band identifiers into CDMA band classes through a fixed lookup table. The
 * static constructor fills the table once, before the first call, and the conversion method only
 * reads it, returning Unknown for any identifier that has no entry. Several identifiers share one
 * class, such as the default and secondary variants of a band. The invalid, Nordic and reserved
 * identifiers map explicitly to Unknown.
 */
using System;
using System.Linq;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.Caltavel.Internal
{
    public static class CaltavelConversionHelper
    {
        /// <summary>
        /// Lookup from band identifier to band class, filled only by the static constructor and
        /// read only by ConvertToBandClass.
        /// </summary>
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass> caltavelBandIdToCdmaBandLookup;
        /// <summary>
        /// Checks for the key before indexing, so an identifier without an entry gives Unknown
        /// instead of a KeyNotFoundException. For example, CellSecondary gives BandClass0, and an
        /// unlisted identifier gives Unknown.
        /// </summary>
        internal static CdmaBandClass ConvertToBandClass(CaltavelBandId bandId)
        {
            if (caltavelBandIdToCdmaBandLookup.Keys.Contains(bandId))
            {
                return caltavelBandIdToCdmaBandLookup[bandId];
            }
            else
            {
                return CdmaBandClass.Unknown;
            }
        }

        /// <summary>
        /// Runs once, before the class is first used. Dictionary.Add throws on a repeated key, so
        /// listing an identifier twice here would make the type initializer fail, and every later
        /// call into this class would throw a TypeInitializationException.
        /// </summary>
        static CaltavelConversionHelper()
        {
            caltavelBandIdToCdmaBandLookup = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass>();
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.Band700, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass7);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.CellSecondary, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass0);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.CellDefault, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass0);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.GSM900Secondary, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass9);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.GSM900, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass9);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.DCS1800Secondary, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass8);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.DCS1800, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass8);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.PCSSecondary, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass1);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.IMT2000Secondary, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass6);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.PCSDefault, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass1);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.IMT2000, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.BandClass6);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.BandInvalid, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.Unknown);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.BandInvalid2, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.Unknown);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.BandInvalid3, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.Unknown);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.BandInvalid4, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.Unknown);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.Nordic, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.Unknown);
            caltavelBandIdToCdmaBandLookup.Add(NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId.Reserved, NORRIRA.Refinement.Utility.CdmaScanning.CdmaBandClass.Unknown);
        }
    }
}
