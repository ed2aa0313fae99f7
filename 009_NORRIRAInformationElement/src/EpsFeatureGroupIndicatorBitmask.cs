/*
 * String-valued element whose text is empty unless valid for the given key and unit, and which
 * packs itself into a string-typed contract.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class EpsFeatureGroupIndicatorBitmask : InformationElement<EpsFeatureGroupIndicatorBitmask, string>
    {
        public override string ToString(int key, Unit unit)
        {
            // For a string, ToString with the invariant culture returns the same string, so the
            // value passes through unchanged.
            return (!this.IsValid(key, unit) ? string.Empty : base.Value.ToString(CultureInfo.InvariantCulture));
        }

        protected override InformationElementContract ToContract()
        {
            // The contract receives a delegate bound to this element rather than a string, so text
            // is produced whenever the delegate is invoked.
            return new InformationElementContract<string>(this, new Func<string>(this.ToString));
        }
    }
}
