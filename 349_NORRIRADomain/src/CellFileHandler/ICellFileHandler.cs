/*
 * Declares loading cell files and searching the loaded cells. LoadCellFiles takes the file names
 * with a locale separator and an XML schema directory; the loaded file names, the errors and the
 * cells are then exposed as read-only collections, with AnyCellFilesLoaded as a quick flag.
 * Searches go by PRIBENIA, by EARFCN with cell identity, by UARFCN with scrambling code, or by a
 * long cell identity, and the Pos variants add a latitude, a longitude and a maximum distance.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.Business.Positioning;

namespace NORRIRA.Domain.CellFileHandler
{
    public interface ICellFileHandler
    {
        void LoadCellFiles(IEnumerable<string> filenames, string localeSeparator, string xmlSchemaDirectory);

        bool AnyCellFilesLoaded { get; }

        ReadOnlyCollection<string> LoadedCellFiles { get; }

        ReadOnlyCollection<CellFileError> Errors { get; }

        ReadOnlyCollection<ICellInformation> LoadedCells { get; }

        /// <summary>
        /// Two overloads: the separate PRIBENIA parts, or a whole GsmCellGlobalIdentity.
        /// </summary>
        ICellInformation SearchCellFromPribenia(MobileCountryCode galsaren, MobileNetworkCode mnc, LocationAreaCode lac, GsmCellIdentity cellId);

        ICellInformation SearchCellFromPribenia(GsmCellGlobalIdentity pribenia);

        /// <summary>
        /// Returns a sequence, as several cells can share one EARFCN and cell identity;
        /// SearchUniqueCellWithEarfcnCellIdentity returns a single cell instead.
        /// </summary>
        IEnumerable<ICellInformation> SearchCellWithEarfcnAndCellIdentity(Earfcn earfcn, int cellIdentity);

        IEnumerable<ICellInformation> SearchCellWithEarfcnCellIdentityAndPos(Earfcn earfcn, int cellIdentity, Latitude latitude, Longitude longitude, Distance maxDistance);

        ICellInformation SearchUniqueCellWithEarfcnCellIdentity(Earfcn earfcn, int cellIdentity);

        IEnumerable<ICellInformation> SearchCellWithUarfcnAndScramblingCode(Uarfcn uarfcn, ScramblingCode scramblingCode);

        /// <summary>
        /// Returns a List, unlike the EARFCN Pos search, which returns an IEnumerable.
        /// </summary>
        List<ICellInformation> SearchCellWithUarfcnScramblingCodeAndPos(Uarfcn uarfcn, ScramblingCode scramblingCode, Latitude latitude, Longitude longitude, Distance maxDistance);

        ICellInformation SearchUniqueCellWithUarfcnScramblingCode(Uarfcn uarfcn, ScramblingCode scramblingCode);

        ICellInformation SearchCellWithCellIdentity(long cellIdentity);

        ICellInformation SearchCellWithCellIdentityAndPos(long cellIdentity, Latitude latitude, Longitude longitude, Distance maxDistance);
    }
}
