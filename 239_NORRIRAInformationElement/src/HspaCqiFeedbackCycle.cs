// Written: the element, descriptor and composer base of HspaCqiFeedbackCycle, which 311's composer derives from
// and which stood nowhere. Made as the sibling HspaCqiRepetitionFactor (one value of the same measurement feedback info).
// The composer hands the raw feedback_cycle number of the RRC message (3GPP 25.331 Feedback-cycle(-r7): fc0, fc2, fc4, fc8,
// fc10, fc20, fc40, fc80, fc160, then fc16, fc32, fc64); the element holds the cycle in milliseconds.
// Guess: the value in milliseconds and its identity number (214, new).

using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaCqiFeedbackCycle : NORRIRA.Refinement.InformationElement.InformationElement<NORRIRA.InformationElement.HspaCqiFeedbackCycle, int>
    {
        public HspaCqiFeedbackCycle(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(int), HspaCqiFeedbackCycleDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaCqiFeedbackCycle(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, HspaCqiFeedbackCycleDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?)Value : null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    [NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.High)]
    [NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.InformationElement)]
    [NORRIRA.DataModel.MeasurementCategory(NORRIRA.DataModel.MeasurementCategory.Layer3)]
    [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Hsdpa)]
    [NORRIRA.Domain.Refinement.Description(NORRIRA.IdentityRepository.InformationElementIdentity.HspaCqiFeedbackCycle)]
    [NORRIRA.Refinement.InformationElement.SinglePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Value)]
    // [NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Wcdma)] (214 gives it the value of Hsdpa; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    public sealed class HspaCqiFeedbackCycleDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<int>
    {
        private static readonly HspaCqiFeedbackCycleDescriptor OneAndOnlyInstance = new HspaCqiFeedbackCycleDescriptor();

        public static HspaCqiFeedbackCycleDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            base.Add(Unit.Milliseconds, 0, 160, UnitOptions.UnitOptionNoConversion | UnitOptions.DisplayU);
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 160);
        }

        private HspaCqiFeedbackCycleDescriptor()
        {
        }
    }

    [ComposesInformationElement(InformationElementIdentity.HspaCqiFeedbackCycle)]
    public abstract class HspaCqiFeedbackCycleComposer : Composer
    {
        // Milliseconds of each Feedback-cycle(-r7) number (25.331).
        private static readonly int[] CycleMilliseconds = { 0, 2, 4, 8, 10, 20, 40, 80, 160, 16, 32, 64 };

        protected HspaCqiFeedbackCycle LatestHspaCqiFeedbackCycle { get; private set; }

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if (LatestHspaCqiFeedbackCycle == null || !LatestHspaCqiFeedbackCycle.InContext || LatestHspaCqiFeedbackCycle.Value != value)
            {
                LatestHspaCqiFeedbackCycle = new HspaCqiFeedbackCycle(utcTime, ProviderInstanceIdentity, value);
                Send(LatestHspaCqiFeedbackCycle);
            }
        }

        /// <summary>Takes the raw feedback_cycle number of the message; a number outside the table is skipped.</summary>
        protected void CreateFromRawIfChanged(UtcTime utcTime, int raw)
        {
            if (raw >= 0 && raw < CycleMilliseconds.Length)
            {
                CreateIfChanged(utcTime, CycleMilliseconds[raw]);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestHspaCqiFeedbackCycle != null && LatestHspaCqiFeedbackCycle.InContext)
            {
                LatestHspaCqiFeedbackCycle = new HspaCqiFeedbackCycle(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaCqiFeedbackCycle);
            }
        }
    }
}
