/*
 * Holds a list of CDMA pilot PNs and converts it to and from a nullable-short array contract.
 * ExtractArray feeds ToContract, and AsReadOnlyCollection maps a contract back to the list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaNeighborSetPilotPn : InformationElement<CdmaNeighborSetPilotPn, ReadOnlyCollection<CdmaPilotPn>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Returns null when IsValid rejects the key or unit. Otherwise ConvertKey maps the key
            // to a list index.
            return this.IsValid(key, unit) 
                ? Value[ConvertKey(key)].Value 
                : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) 
                ? Value[ConvertKey(key)].ToString() 
                : string.Empty;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<short?[]>(this, ExtractArray);
        }

        /// <summary>
        /// An out-of-context contract gives null. In context, each null entry becomes
        /// CdmaPilotPn.InvalidValue, so {12, null} yields a two-item list with one invalid pilot.
        /// </summary>
        static ReadOnlyCollection<CdmaPilotPn> AsReadOnlyCollection(InformationElementContract<short?[]> contractValue)
        {
            if (contractValue.InContext)
            {
                List<CdmaPilotPn> result = new List<CdmaPilotPn>();
                foreach (var v in contractValue.Value)
                    result.Add(v.HasValue ? new CdmaPilotPn(v.Value) : CdmaPilotPn.InvalidValue);

                return result.AsReadOnly();
            }
            else
                return null;
        }

        short?[] ExtractArray()
        {
            // Keeps the list order: pilots 12 and 300 become {12, 300}.
            var result = new short?[Value.Count];

            var i = 0;
            foreach (var v in Value)
                result[i++] = v.Value;

            return result;
        }
    }
}
