using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Contains extension methods to the IeHARQ_INFO class.
    /// </summary>
    internal static class ExtendsRrcIeHarqInfo
    {
        /// <summary>
        /// Maps the decoded numberOfProcesses index to a process count. Indices 0 to 7 give the
        /// index plus one, for example 3 gives 4, while 8, 9 and 10 jump to 12, 14 and 16.
        /// </summary>
        private static readonly Dictionary<byte, int> HarqR7Table = new Dictionary<byte, int>
            {
                { 0, 1 },
                { 1, 2 },
                { 2, 3 },
                { 3, 4 },
                { 4, 5 },
                { 5, 6 },
                { 6, 7 },
                { 7, 8 },
                { 8, 12 },
                { 9, 14 },
                { 10, 16 }
            };

        /// <summary>
        /// Matches the R7 table for indices 0 to 10 and adds 11, 12 and 13, which give 24, 28 and
        /// 32. The shared entries must stay identical in both tables.
        /// </summary>
        private static readonly Dictionary<byte, int> HarqR11Table = new Dictionary<byte, int>
            {
                { 0, 1 },
                { 1, 2 },
                { 2, 3 },
                { 3, 4 },
                { 4, 5 },
                { 5, 6 },
                { 6, 7 },
                { 7, 8 },
                { 8, 12 },
                { 9, 14 },
                { 10, 16 },
                { 11, 24 },
                { 12, 28 },
                { 13, 32 }
            };

        /// <summary>
        /// Gets the number of parallel HARQ processes specified by the IE.
        /// </summary>
        /// <param name="ie">Valid class reference to the decoded IE of interest.</param>
        /// <returns>Always returns a valid number.</returns>
        internal static int GetNumberOfHarqProcesses( this IeHARQ_Info ie )
        {
            // This field is already the direct number of processes, hence no table lookup.
            return ie.numberOfProcesses;
        }

        /// <summary>
        /// Gets the number of parallel HARQ processes specified by the IE.
        /// </summary>
        /// <param name="ie">Valid class reference to the decoded IE of interest.</param>
        /// <returns>If the number of processes is recognized, a valid number is returned, otherwise null.</returns>
        internal static int? GetNumberOfHarqProcesses( this IeHARQ_Info_r7 ie )
        {
            // See if the table contains a key matching the value
            if ( HarqR7Table.TryGetValue( ie.numberOfProcesses, out int processes ) )
            {
                return processes;
            }
            // An index outside the table, for example 11 in the R7 form, gives null rather than a
            // guessed count.
            return null;
        }

        /// <summary>
        /// Gets the number of parallel HARQ processes specified by the IE.
        /// </summary>
        /// <param name="ie">Valid class reference to the decoded IE of interest.</param>
        /// <returns>If the number of processes is recognized, a valid number is returned, otherwise null.</returns>
        internal static int? GetNumberOfHarqProcesses( this IeHARQ_Info_r11 ie )
        {
            // See if the table contains a key matching the value
            if ( HarqR11Table.TryGetValue( ie.numberOfProcesses, out int processes ) )
            {
                return processes;
            }
            // Any index above 13 gives null.
            return null;
        }
    }
}
