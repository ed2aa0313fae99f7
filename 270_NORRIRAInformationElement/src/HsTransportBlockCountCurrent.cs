/*
 * Reads single entries out of a current transport block count list, returning each as an integer
 * or as text.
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

    public sealed partial class HsTransportBlockCountCurrent : InformationElement<HsTransportBlockCountCurrent, ReadOnlyCollection<Int32>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
        // An invalid key or unit returns null before ConvertKey is called or the list is indexed.
        if(!IsValid(key, unit))
        {
        return new Nullable<Int32>();
        }
        return this.Value[ConvertKey(key)];
        }
        public override String ToString(int key, Unit unit)
        {
        // Goes through ToInt32, so null becomes an empty string and numbers are formatted with
        // invariant-culture digits.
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
