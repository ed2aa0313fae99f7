/*
 * Reads single entries out of an accumulated transport block count list, returning each as an
 * integer or as text.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using System.Collections.ObjectModel;

    using System.Globalization;

    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.InformationElement;

    public sealed partial class HsTransportBlockCountAccumulated : InformationElement<HsTransportBlockCountAccumulated, ReadOnlyCollection<Int32>>
    {
        /// <summary>
        /// ConvertKey maps the requested key to a list position. IsValid guards the lookup, so an
        /// invalid request returns null.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
        if(IsValid(key, unit))
        {
        return Value[ConvertKey(key)];
        }
        return new Nullable<Int32>();
        }
        public override String ToString(int key, Unit unit)
        {
        // Reuses ToInt32 so the text matches the number. An invalid request gives an empty string,
        // and a valid one gives digits formatted with the invariant culture.
        int? i = ToInt32(key, unit);
        if(i.HasValue)
        {
        var v = i.Value;
        return v.ToString(CultureInfo.InvariantCulture);
        }
        return String.Empty;
        }
    }
}
