/*
 * Exposes a single integer transport block size count as a number or as text.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using System.Globalization;

    using NORRIRA.Core;

    using NORRIRA.DataModel;

    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;

    using NORRIRA.Refinement.InformationElement;

    public sealed partial class HsTransportBlockSizeCount : InformationElement<HsTransportBlockSizeCount, Int32>
    {
        /// <summary>
        /// Ignores the key and the unit. Validity depends only on InContext, so every key reads the
        /// same value.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
        return InContext;
        }
        public override int? ToInt32(int key, Unit unit)
        {
        if(IsValid(key, unit))
        {
        return Value;
        }
        return new Nullable<Int32>();
        }
        public override String ToString(int key, Unit unit)
        {
        // Built on ToInt32, so an item that is not in context gives an empty string.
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
