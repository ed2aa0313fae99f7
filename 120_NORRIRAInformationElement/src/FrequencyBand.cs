/*
 * Holds a paired frequency band as an information element and moves it through a contract as a
 * two-string array. ToContract builds that array with InsertToStringArray, putting the technology
 * name in slot 0 and the band identity in slot 1. ExtractBand reads the same layout back. It uses
 * slot 0 to pick a band collection from the static BandDictionary, then scans that collection for
 * a paired band whose identity text equals slot 1. ToString gives the band's text only while the
 * element is valid.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information Element: Frequency Band
    /// </summary>
    public sealed partial class FrequencyBand : InformationElement<FrequencyBand, PairedBand>
    {
        /// <summary>
        /// Dictionary holding names of technologies as keys and corresponding bands as value.
        /// </summary>
        private static readonly Dictionary<string, BandCollection> BandDictionary = new Dictionary<string, BandCollection>()
        {
            { Cdma.TechnologyDescriptor.Name, Cdma.AllBands },
            { CdmaOne.TechnologyDescriptor.Name, CdmaOne.AllBands },
            { Cdma2000.TechnologyDescriptor.Name, Cdma2000.AllBands },
            { EvDo.TechnologyDescriptor.Name, EvDo.AllBands },
            { Gsm.TechnologyDescriptor.Name, Gsm.AllBands },
            { Wcdma.TechnologyDescriptor.Name, Wcdma.AllBands },
            { Lte.TechnologyDescriptor.Name, Lte.AllBands },
            { TdScdma.TechnologyDescriptor.Name, TdScdma.AllBands },
            { Wimax.TechnologyDescriptor.Name, Wimax.AllBands }
        };

        /// <summary>
        /// Gets a string that is the current value given the Unit and Interface.
        /// </summary>
        /// <param name="key">Key to use for value conversion if relevant</param>
        /// <param name="unit">Unit for values</param>
        /// <returns>Converted value</returns>
        public override string ToString(int key, Unit unit)
        {
            // The parameterless IsValid is used, so key and unit have no effect on the output; an
            // invalid element yields an empty string rather than null.
            if (this.IsValid())
            {
                return this.Value.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Convert to contract representation.
        /// </summary>
        /// <returns>Contract</returns>
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<string[]>(this, () => this.InsertToStringArray());
        }

        private static PairedBand ExtractBand(InformationElementContract<string[]> contract)
        {
            BandCollection bands;
            // All four checks must pass (in context, both slots non-empty, technology name known
            // to BandDictionary); otherwise the method falls through to null.
            if (contract.InContext == true &&
                !string.IsNullOrEmpty(contract.Value[0]) &&
                !string.IsNullOrEmpty(contract.Value[1]) &&
                BandDictionary.TryGetValue(contract.Value[0], out bands) == true)
            {
                foreach (Band band in bands)
                {
                    string identity = band.Descriptor.Identity.ToString();
                    // A band whose identity matches but is not a PairedBand is skipped, and the
                    // first paired match in collection order is returned.
                    if (identity.Equals(contract.Value[1]) == true && band is PairedBand)
                    {
                        return (PairedBand)band;
                    }
                }
            }

            // Null here covers an out-of-context contract, an empty slot, an unknown technology
            // name, or no matching paired band.
            return null;
        }

        private string[] InsertToStringArray()
        {
            string[] stringArray = new string[2] { String.Empty, String.Empty };
            // Slot 0 must equal a BandDictionary key, and slot 1 must equal a band's identity
            // text, for ExtractBand to find the band again.
            stringArray[0] = this.Value.TechnologyDescriptor.Name.ToString();
            stringArray[1] = this.Value.Descriptor.Identity.ToString();
            return stringArray;
        }
    }
}
