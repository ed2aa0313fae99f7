/*
 * Models the WCDMA serving cell scrambling code as an element wrapping a ScramblingCode, with a
 * singleton descriptor limiting it to 0 through 0x1ff (511). Outside callers see the code as a
 * short, both through ToInt32 and inside its contract. The abstract composer lets subclasses
 * report a new code or loss of context through SetValue or SetValueOutOfContext, which only record
 * the request. OnFinalCompose2 then acts on it once, sending a new element when a valid code
 * differs from the last one sent, or an out-of-context element when the last one was still in
 * context.
 */
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaServingCellScramblingCode : NORRIRA.Refinement.InformationElement.InformationElement<WcdmaServingCellScramblingCode, ScramblingCode>
    {
        /// <summary>
        /// Both the base check and the code's own validity must pass, so an element holding an
        /// invalid code reports invalid everywhere.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) &&
                    Value.IsValid;
        }
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToInt16() : null;
        }
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString() : string.Empty;
        }
        protected override InformationElementContract ToContract()
        {
            // The contract stores the code as a short?, matching the ContractType on the
            // descriptor.
            return new InformationElementContract<short?>(this, () => Value.ToInt16());
        }
    }

    [GroupAttribute(GroupCategory.ServingCells)]
    [MeasurementCategoryAttribute(MeasurementCategory.Radio)]
    [MiscCategory(MiscCategory.Default)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<short?>))]
    [Description(InformationElementIdentity.WcdmaServingCellScramblingCode)]
    [SinglePropertyAccessor(PropertyAccessorType.Original)]
    public sealed partial class WcdmaServingCellScramblingCodeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly WcdmaServingCellScramblingCodeDescriptor OneAndOnlyInstance = new WcdmaServingCellScramblingCodeDescriptor();

        public static WcdmaServingCellScramblingCodeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // Keep in step with OnPrepareUnit; 0x1ff is 511.
            Add(UnitOneAndOnly, (short)0, (short)0x1ff);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((short)0, (short)0x1ff);
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Throws if handed anything other than the short? contract.
            return new WcdmaServingCellScramblingCode((InformationElementContract<short?>)informationElementContract);
        }
    }

    [ComposerDependencyAttribute(MessageIdentity.WcdmaServingCellInfo)]
    [ComposesInformationElementAttribute(InformationElementIdentity.WcdmaServingCellScramblingCode)]
    public abstract class WcdmaServingCellScramblingCodeComposer : Composer
    {
        /// <summary>
        /// Raised by SetValue or SetValueOutOfContext and cleared in OnFinalCompose2, so each
        /// request is handled at most once.
        /// </summary>
        private bool timeToCreate;
        private ScramblingCode pendingNewValue;
        /// <summary>
        /// The last element sent, used to suppress repeats.
        /// </summary>
        private WcdmaServingCellScramblingCode latestWcdmaServingCellScramblingCode;

        protected sealed override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (timeToCreate)
            {
                // Cleared first, so a later pass with no new request sends nothing.
                timeToCreate = false;
                // A null or invalid pending code falls through to the out-of-context path.
                if ((pendingNewValue != null) &&
                    pendingNewValue.IsValid)
                {
                    CreateIfChanged(producerInput.UtcTime, pendingNewValue);
                    return;
                }
                
                CreateOutOfContext(producerInput.UtcTime);
            }
        }
        protected void SetValue(ScramblingCode value)
        {
            timeToCreate = true;
            pendingNewValue = value;
        }
        protected void SetValueOutOfContext()
        {
            timeToCreate = true;
            // An invalid code steers the next final compose into CreateOutOfContext.
            pendingNewValue = ScramblingCode.InvalidValue;
        }
        protected WcdmaServingCellScramblingCode LatestWcdmaServingCellScramblingCode
        {
            get { return latestWcdmaServingCellScramblingCode; }
            private set { latestWcdmaServingCellScramblingCode = value; }
        }
        private void CreateIfChanged(UtcTime utcTime, ScramblingCode value)
        {
            // Sends when nothing in context was sent before or the code differs; reporting code
            // 100 twice sends only the first.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingCellScramblingCode) ||
                (LatestWcdmaServingCellScramblingCode.Value.CompareTo(value) != 0))
            {
                LatestWcdmaServingCellScramblingCode = new WcdmaServingCellScramblingCode(utcTime, ProviderInstanceIdentity, value);
                Send(LatestWcdmaServingCellScramblingCode);
            }
        }
        private void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only on the change from in context to out of context, so repeated requests add
            // nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingCellScramblingCode))
            {
                // Built with no value, unlike the in-context element above.
                LatestWcdmaServingCellScramblingCode = new WcdmaServingCellScramblingCode(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaServingCellScramblingCode);
            }
        }
        protected WcdmaServingCellScramblingCodeComposer()
        {
            // Starting invalid means the pending value is never null before the first SetValue
            // call.
            pendingNewValue = NORRIRA.Business.ScramblingCode.InvalidValue;
        }
    }
}
