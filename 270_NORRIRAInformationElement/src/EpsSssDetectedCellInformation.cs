/*
 * Collects detected cells into three parallel lists, so index i of the EARFCN, identity and power
 * lists always describes one cell. Cells are keyed by their EARFCN and identity pair, and adding a
 * known pair overwrites its power in place instead of appending. Read-only views and an IsValid
 * check are exposed for the composer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    public class EpsSssDetectedCellInformation
    {
        /// <summary>
        /// The pair key uses Tuple structural equality, which relies on Earfcn equality. For
        /// example, Add(a,7,-3), Add(b,7,-5), Add(a,7,-1) leaves two cells with powers [-1,-5].
        /// </summary>
        public void Add(Earfcn earfcn, Int32 cellIdentity, double power)
        {
            var earfcnIdentityPair = new Tuple<Earfcn, Int32>(earfcn, cellIdentity);

            Int32 powerIndex;
            if( this.cellToPowerIndex.TryGetValue(earfcnIdentityPair, out powerIndex) )
            {
                this.powers[powerIndex] = power;
            }
            else
            {
                this.earfcns.Add(earfcn);
                this.identities.Add(cellIdentity);
                this.powers.Add(power);
                // All three lists grow together, so the new power's index is Count-1 of any of
                // them.
                this.cellToPowerIndex[earfcnIdentityPair] = this.powers.Count - 1;
            }
        }

        /// <summary>
        /// AsReadOnly wraps the live list, so later Add calls show through views already handed
        /// out.
        /// </summary>
        public IReadOnlyList<Earfcn> Earfcns
        {
            get
            {
                return this.earfcns.AsReadOnly();
            }
        }

        public IReadOnlyList<Int32> CellIdentities
        {
            get
            {
                return this.identities.AsReadOnly();
            }
        }

        public IReadOnlyList<double> PowerValues
        {
            get
            {
                return this.powers.AsReadOnly();
            }
        }

        /// <summary>
        /// Add always grows the three lists together, so in practice this returns false only when
        /// nothing has been added.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (this.earfcns.Count > 0 && this.identities.Count > 0 && this.powers.Count > 0)
                {
                    if (this.earfcns.Count == this.identities.Count)
                    {
                        return this.identities.Count == this.powers.Count;
                    }
                }

                return false;
            }
        }

        private readonly List<Earfcn> earfcns = new List<Earfcn>();
        private readonly List<Int32> identities = new List<Int32>();
        private readonly List<double> powers = new List<double>();
        private readonly Dictionary<Tuple<Earfcn, Int32>, Int32> cellToPowerIndex = new Dictionary< Tuple<Earfcn, Int32>, Int32 >();
    }
}
