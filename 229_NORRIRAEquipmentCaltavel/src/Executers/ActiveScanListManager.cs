using System;
using System.Collections.Generic;


namespace NORRIRA.Equipment.Caltavel.Executers
{
    /// <summary>
    /// Helper class to keep track over running scanners
    /// </summary>
    static class ActiveScanListManager
    {
        private static List<Equipment.Caltavel.Messages.GenericCaltavelRequest> activeScans = new List<Equipment.Caltavel.Messages.GenericCaltavelRequest>();
        internal static List<Equipment.Caltavel.Messages.GenericCaltavelRequest> ActiveScans { get { return ActiveScanListManager.activeScans; } }

        /// <summary>
        /// Removes scantype from internal list (if it exists)
        /// </summary>
        internal static bool RemoveScanType(System.Net.IPAddress scanner, Enum.CaltavelScanType scanType)
        {
            int pos = 0;

            foreach (Equipment.Caltavel.Messages.GenericCaltavelRequest request in activeScans)
            {
                if (request.ScanType.Equals(scanType) &&
                    scanner == request.ScannerID)
                {
                    activeScans.RemoveAt(pos);
                    return true;
                }

                pos++;
            }

            return false;
        }

        /// <summary>
        /// Adds a scantype to internal list
        /// </summary>
        internal static bool AddScanType(Equipment.Caltavel.Messages.GenericCaltavelRequest scan)
        {
            int pos = 0;

            foreach (Messages.GenericCaltavelRequest request in activeScans)
            {
                if (request.ScanType.Equals(scan.ScanType) &&
                    request.ScannerID.Equals(scan.ScannerID))
                {
                    // If allready in list, remove it
                    activeScans.RemoveAt(pos);
                    break;
                }

                pos++;
            }

            activeScans.Add(scan);
            return true;
        }

        /// <summary>
        /// count number of scans based on scanner ip
        /// </summary>
        internal static int CountActive(System.Net.IPAddress scanner)
        {
            int intCount = 0;

            foreach (Messages.GenericCaltavelRequest request in activeScans)
            {
                if (scanner == request.ScannerID)
                    intCount++;
            }

            return intCount;
        }
    }
}
