/*
 * Reads single entries out of a transport block size list, returning each as an integer or as
 * text.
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

    public sealed partial class HsTransportBlockSize : InformationElement<HsTransportBlockSize, ReadOnlyCollection<Int32>>
    {
        public override int? ToInt32(int key, Unit unit)
        {
        if(IsValid(key, unit))
        {
        // A valid request indexes the list at the position ConvertKey gives for the key. Any other
        // request returns null.
        return this.Value[ConvertKey(key)];
        }
        return new Nullable<Int32>();
        }
        public override String ToString(int key, Unit unit)
        {
        // The text comes from ToInt32: digits formatted with the invariant culture, or an empty
        // string.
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
