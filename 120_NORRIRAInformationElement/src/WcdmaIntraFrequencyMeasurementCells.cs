/*
 * Holds the intra-frequency measurement cells as one string, which the contract passes through
 * unchanged. CellArray parses that string into cell numbers afresh on each read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;


namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaIntraFrequencyMeasurementCells : InformationElement<WcdmaIntraFrequencyMeasurementCells, string>
    {
        #region Overrides

        public override string ToString (int key, Unit unit)
        {
            return IsValid (key, unit) ? Value.ToString (CultureInfo.InvariantCulture) : string.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Every get builds a new list, so changing the returned list leaves Value untouched.
        /// </summary>
        public List<short> CellArray
        {
            get
            {
                var returnValue = new List<short> ();

                // With a comma, every piece must parse as a short using invariant culture, so
                // "12,7" gives [12, 7]. An empty or non-numeric piece, as in "12,,7", makes
                // short.Parse throw a FormatException.
                if (Value.Contains (','))
                {
                    returnValue.AddRange (Value.Split (',').Select (cell => short.Parse (cell, CultureInfo.InvariantCulture)));
                }
                else
                {
                    short cell;

                    // Without a comma, the whole string is tried as one number. "12" gives [12],
                    // while "" or "x" leaves the list empty instead of throwing.
                    if (short.TryParse (Value, out cell))
                    {
                        returnValue.Add (cell);
                    }
                }
                
                return returnValue;
            }
        }

        #endregion

        protected override InformationElementContract ToContract ()
        {
            return new InformationElementContract<string> (this, () => Value);
        }
    }
}
