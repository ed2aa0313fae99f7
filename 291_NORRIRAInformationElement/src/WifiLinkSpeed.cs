/*
 * Models the Wi-Fi link speed as an information element holding a Throughput. Lookups by key and
 * unit return null or an empty string when IsValid rejects them. Otherwise they delegate to
 * Throughput. The contract stores the speed as a nullable Double in megabits per second, and
 * AsValue reads it back in that same unit. The descriptor in this file exposes a shared instance
 * and rebuilds elements from a contract, and its units come from WifiThroughputDescriptorBase.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

    public sealed partial class WifiLinkSpeed : InformationElement<WifiLinkSpeed, Throughput>
    {
        public override Boolean IsKeyValid(Int32 key)
        {
            // A key counts as valid only if the base check passes and the held Throughput is
            // non-null and reports IsValid.
            return base.IsKeyValid(key) && IsElementValid(this.Value);
        }

        public override Double? ToDouble(Int32 key, Unit unit)
        {
            // Rejected key or unit pairs produce null instead of a conversion.
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return this.Value.ToDouble(unit);
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                // An invalid request yields an empty string, not null.
                return String.Empty;
            }

            return this.Value.ToString(unit);
        }

        protected override InformationElementContract ToContract()
        {
            // The contract receives ExtractValue as a delegate, so the number is read from this
            // element through that method.
            return new InformationElementContract<Double?>(this, this.ExtractValue);
        }

        private static Boolean IsElementValid(Throughput value)
        {
            return value != null && value.IsValid;
        }

        private Double? ExtractValue()
        {
            // Always megabits per second, the unit AsValue assumes. Example: a stored 54.0 Mb/s
            // becomes 54.0 in the contract and is rebuilt as Throughput(54.0, MegabitsPerSecond).
            return this.Value.ToDouble(Unit.MegabitsPerSecond);
        }

        private static Throughput AsValue(InformationElementContract<Double?> contract)
        {
            var value = contract.Value;

            // A contract without a value becomes Throughput.InvalidValue rather than null.
            if (!value.HasValue)
            {
                return Throughput.InvalidValue;
            }

            return new Throughput(value.Value, Unit.MegabitsPerSecond);
        }
    }

    [ContractType(typeof(InformationElementContract<Double?>))]
    [Description(InformationElementIdentity.WifiLinkSpeed)]
    [MiscCategory(MiscCategory.Measurement)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class WifiLinkSpeedDescriptor : WifiThroughputDescriptorBase
    {
        /// <summary>
        /// Shared descriptor instance, built once by the static initializer.
        /// </summary>
        static readonly WifiLinkSpeedDescriptor OneAndOnlyInstance = new WifiLinkSpeedDescriptor();

        public static WifiLinkSpeedDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException unless the contract is
            // InformationElementContract<Double?>, matching ContractType.
            return new WifiLinkSpeed((InformationElementContract<Double?>)contract);
        }
    }

}
