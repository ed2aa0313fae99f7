/*
 * Stores the mobile network codes found by a GSM scan in a read-only list and works the same way
 * as the country code element. A key passes only when the base check passes, the key is inside the
 * list and the stored code is non-null and valid. A valid key returns the code as a number or as
 * text, and an invalid one returns null or an empty string. The contract uses a nullable short
 * array, where null marks an invalid code.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class GsmScannedMobileNetworkCode : InformationElement<GsmScannedMobileNetworkCode, ReadOnlyCollection<MobileNetworkCode>>
    {
        public override bool IsKeyValid(int key)
        {
            // The range check comes before the element is read, and a null or invalid code makes
            // the key fail.
            return base.IsKeyValid(key) && IsKeyInRange(key)
                ? IsElementValid(base.Value[base.ConvertKey(key)])
                : false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid key or unit returns null. A valid one returns the code's short value
            // widened to int?, which is also null when ToInt16 has no value.
            if (this.IsValid(key, unit)) {
                var mnc = base.Value[base.ConvertKey(key)].ToInt16();
                if (mnc.HasValue) {
                    return mnc;
                } else {
                    return default(int?);
                }
            } else {
                return default(int?);
            }
        }

        public override string ToString(int key, Unit unit) =>
            !this.IsValid(key, unit) ? string.Empty : base.Value[base.ConvertKey(key)].ToString();

        /// <summary>
        /// ExtractArray is passed as a delegate so the contract can get the short?[] payload from
        /// this element.
        /// </summary>
        protected override InformationElementContract ToContract() =>
            new InformationElementContract<short?[]>(this, this.ExtractArray);


        /// <summary>
        /// A missing code is treated as invalid, not as an error.
        /// </summary>
        private static bool IsElementValid(MobileNetworkCode mnc)
        {
            var isValid = false;

            if (mnc != null) {
                isValid = mnc.IsValid;
            }

            return isValid;
        }

        /// <summary>
        /// Null entries become MobileNetworkCode.InvalidValue so the list keeps the array's length
        /// and order. For example, {1, null, 20} gives [1, InvalidValue, 20].
        /// </summary>
        private static ReadOnlyCollection<MobileNetworkCode> AsReadOnlyCollection(InformationElementContract<short?[]> contract)
        {
            var list = new List<MobileNetworkCode>();
            foreach (var value in contract.Value)
            {
                list.Add(value.HasValue ?
                    new MobileNetworkCode((int)value.Value)
                    :
                    MobileNetworkCode.InvalidValue);
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Writes one short? per code in list order, the reverse of AsReadOnlyCollection.
        /// </summary>
        private short?[] ExtractArray()
        {
            var contractArray = new List<short?>();

            foreach (var mnc in this.Value)
            {
                contractArray.Add(mnc.ToInt16());
            }

            return contractArray.ToArray();
        }

        /// <summary>
        /// Valid keys run from 0 to Count - 1, so no key passes on an empty list.
        /// </summary>
        private bool IsKeyInRange(int key) =>
            key >= 0 && key < this.Value.Count;
    }
}
