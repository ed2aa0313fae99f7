/*
 * Turns a cell candidate list cause code into description text, picking the lookup by MTR file
 * revision and returning an empty string when no description is found.
 */
using System;



namespace NORRIRA.Decoder.Text.Mtr
{
    internal static partial class CellCandidateListCauseFormatter
    {
        #region Public Methods ==========================================================
        public static string GetCauseCodeDescription(ushort causeCode, byte mtrFileRevision)
        {
            string output;

            // Revision 140 is the cutoff: 140 itself uses the newer lookup, while 139 falls to the
            // pre-140 one.
            if (mtrFileRevision >= 140)
            {
                output = GetCauseCodeDescription140AndLater(causeCode);
            }
            else
            {
                output = GetCauseCodeDescriptionPre140(causeCode);
            }

            // A null result from either lookup becomes an empty string, so callers never receive
            // null.
            if (String.IsNullOrEmpty(output))
            {
                output = "";
            }

            return output;
        }
        #endregion

    }
}
