/*
 * Looks inside the column of one given EARFCN for the scanned-cell key whose stored physical cell
 * identity matches. It returns null when either element is null or out of context, or when no
 * match is found before the search stops.
 */
namespace NORRIRA.Refinement.Shared.Scanning
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;

    /// <summary>
    /// Defines the EpsScanUtility type.
    /// </summary>
    internal static class EpsScanUtility
    {
        /// <summary>
        /// Finds the key for the specified EpsScannedEarfcn and EpsScannedCellIdentity
        /// </summary>
        internal static int? FindKeyForEarfcnAndCellIdentity(
            EpsScannedEarfcn scannedEarfcns,
            EpsScannedCellIdentity scannedCells,
            Earfcn earfcn,
            int physicalCellIdentity)
        {
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(scannedEarfcns)
                && global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(scannedCells))
            {
                // The EARFCN's position in the scanned list is used as the first key coordinate.
                int earfcnIndex = scannedEarfcns.Value.IndexOf(earfcn);

                for (int i = 0; i < 503; i++)
                {
                    // Key coordinates are one-based, so an EARFCN at position 2 and slot 0 give
                    // the coordinate (3, 1).
                    int[] multidimensionalKey = new int[2];
                    multidimensionalKey[0] = earfcnIndex + 1;
                    multidimensionalKey[1] = i + 1;

                    int cellKey =
                        EpsScannedCellIdentityDescriptor.Instance
                            .CalculateKeyFromMultidimensionalCoordinate(multidimensionalKey);

                    int p;
                    // The first slot without a value ends the search with null, so no slot after
                    // it is checked.
                    if (!scannedCells.Value.TryGetValue(cellKey, out p))
                    {
                        return null;
                    }

                    if (physicalCellIdentity == p)
                    {
                        return cellKey;
                    }
                }
            }

            return null;
        }
    }
}
