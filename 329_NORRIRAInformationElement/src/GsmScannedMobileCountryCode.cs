/*
 * Stores the mobile country codes found by a GSM scan in a read-only list and answers queries for
 * one position at a time. Every query first calls IsValid, which uses IsKeyValid here. A key
 * passes only when the base check passes, the key is inside the list and the stored code is
 * non-null and valid. An invalid key gives null or an empty string. The contract form is a
 * nullable short array, where a null slot means an invalid code.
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

    public sealed partial class GsmScannedMobileCountryCode : InformationElement<GsmScannedMobileCountryCode, ReadOnlyCollection<MobileCountryCode>>
    {
        public override bool IsKeyValid(int key)
        {
            // Both key checks must pass before the element at the converted key is read, and a
            // null or invalid element then makes the key invalid too.
            return (base.IsKeyValid(key)) && (this.IsKeyInRange(key)) ?
                IsElementValid(base.Value[base.ConvertKey(key)]) : false;
        }

        public override int? ToInt32(int key, Unit unit) =>
            !this.IsValid(key, unit) ? default(int?) : base.Value[base.ConvertKey(key)].ToInt16();

        public override string ToString(int key, Unit unit) =>
            !this.IsValid(key, unit) ? string.Empty : base.Value[base.ConvertKey(key)].ToString();

        /// <summary>
        /// The contract gets this element and the ExtractArray delegate, which supplies the
        /// short?[] payload.
        /// </summary>
        protected override InformationElementContract ToContract() =>
            new InformationElementContract<short?[]>(this, this.ExtractArray);

        /// <summary>
        /// A null entry counts as invalid instead of throwing.
        /// </summary>
        private static bool IsElementValid(MobileCountryCode galsaren)
        {
            var isValid = false;

            if (galsaren != null)
            {
                isValid = galsaren.IsValid;
            }

            return isValid;
        }

        /// <summary>
        /// Each null slot becomes MobileCountryCode.InvalidValue instead of being dropped, so list
        /// positions match array positions. For example, {262, null} gives [code 262,
        /// InvalidValue].
        /// </summary>
        private static ReadOnlyCollection<MobileCountryCode> AsReadOnlyCollection(InformationElementContract<short?[]> contract)
        {
            var list = new List<MobileCountryCode>();
            var isValidIndex = 0;
            var galsarenArray = contract.Value;

            while (isValidIndex < galsarenArray.Length) {
                var value = galsarenArray[isValidIndex];

                list.Add(value.HasValue ?
                    new MobileCountryCode((int)value.Value)
                    :
                    MobileCountryCode.InvalidValue);

                isValidIndex++;
            }

            return list.AsReadOnly();
        }

        /// <summary>
        /// Does the reverse of AsReadOnlyCollection, giving one short? per element in list order.
        /// </summary>
        private short?[] ExtractArray()
        {
            var listOfGALSAREN = new List<short?>();

            foreach (var galsaren in this.Value)
            {
                listOfGALSAREN.Add(galsaren.ToInt16());
            }

            return listOfGALSAREN.ToArray();
        }

        /// <summary>
        /// Accepts keys 0 through Count - 1, so on an empty list no key passes.
        /// </summary>
        private bool IsKeyInRange(int key) =>
            key >= 0 && key < this.Value.Count;
    }
}
