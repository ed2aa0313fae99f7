/*
 * Holds the whitelisted cells for one technology/GALSAREN/MNC combination. Cells given with an
 * area code are kept apart from cells given without one.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Refinement.Utility
{
    public class WhiteListCellsForGalsarenAndMnc
    {
        private readonly HashSet<int> cellIdenties;
        private readonly HashSet<Tuple<int, int>> areaCodeAndCellIdenties;

        public WhiteListCellsForGalsarenAndMnc()
        {
            this.cellIdenties = new HashSet<int>();
            this.areaCodeAndCellIdenties = new HashSet<Tuple<int, int>>();
        }

        /// <summary>
        /// A null area code stores the cell on its own, which makes it match under any area code in
        /// IsWhitelist. Adding the same entry twice has no effect.
        /// </summary>
        public void AddCellToWhiteList(int? areaCode, int cellIdentity)
        {
            if (areaCode == null)
            {
                this.cellIdenties.Add(cellIdentity);
            }
            else
            {
                this.areaCodeAndCellIdenties.Add(new Tuple<int, int>(areaCode.Value, cellIdentity));
            }
        }

        public bool IsWhitelist(int areaCode, int cellIdentity)
        {
            // The exact pair is checked first, then the cell on its own. For example, with (7,5)
            // and a bare 9 stored, (7,5) and (3,9) match but (3,5) does not.
            bool isWhitelist = this.areaCodeAndCellIdenties.Contains(new Tuple<int, int>(areaCode, cellIdentity));
            if (isWhitelist == false)
            {
                isWhitelist = this.cellIdenties.Contains(cellIdentity);
            }
            return isWhitelist;
        }
    }
}
