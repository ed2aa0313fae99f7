/*
 * Percentage information element, a composer that publishes it, and a singleton descriptor that
 * rebuilds it from a contract. The element converts its value only while valid, and its contract
 * exposes that double through a delegate. The composer keeps the last element it sent in Ie:
 * CreateIfChanged sends a new in-context element unless the value equals the last in-context one,
 * and CreateOutOfContext sends one out-of-context element after an in-context one.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaHsPdschBler: InformationElement<TdscdmaHsPdschBler, PercentageValue>
    {
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) == true ? base.Value.ToDouble(unit) : null;
        }
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) == true ? base.Value.ToString(unit) : string.Empty;
        }
        protected override InformationElementContract ToContract()
        {
            // The delegate reads the value only when invoked, using int.MaxValue as the key and
            // Unit.Percentage as the unit.
            return new InformationElementContract<Nullable<double>>(this,
                () => ToDouble(int.MaxValue, Unit.Percentage));
        }


    }

    [ComposesInformationElement((InformationElementIdentity)37231)]
    public abstract class TdscdmaHsPdschBlerComposer : Composer
    {
        TdscdmaHsPdschBler Ie;

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            // Nothing is sent before the first value, or while the last element is already out of
            // context, so repeated calls emit one transition.
            if (Ie != null && Ie.InContext)
            {
                Ie = new TdscdmaHsPdschBler(utcTime, ProviderInstanceIdentity);
                Send(Ie);
            }
        }
        protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, PercentageValue value)
        {
            // For example, 12.5 after an in-context 12.5 sends nothing, while 12.5 after an
            // out-of-context element, or as the first value, is sent.
            if(Ie != null && Ie.InContext == true && Ie.Value.CompareTo(value) == 0)
            {
                return;
            }
            else
            {
                Ie = new TdscdmaHsPdschBler(utcTime, ProviderInstanceIdentity, value);
                Send(Ie);
            }
        }
        protected TdscdmaHsPdschBler LatestTdscdmaHsPdschBler
        {
            get { return Ie; }
            private set { Ie = value; }
        }
    }

    [ContractType(typeof(InformationElementContract<Nullable<double>>))]
    [SinglePropertyAccessor(PropertyAccessorType.Nullable_Double)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description((InformationElementIdentity)37231)]
    sealed public partial class TdscdmaHsPdschBlerDescriptor : PercentageDescriptorBase
    {
        static readonly TdscdmaHsPdschBlerDescriptor OnlyOneInstance;

        public static TdscdmaHsPdschBlerDescriptor Instance
        {
            get { return OnlyOneInstance; }
        }
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Only the Nullable<double> contract built by ToContract fits this cast; any other
            // contract type throws InvalidCastException.
            return new TdscdmaHsPdschBler((InformationElementContract<Nullable<double>>)contract);
        }

        static TdscdmaHsPdschBlerDescriptor()
        {
            OnlyOneInstance = new TdscdmaHsPdschBlerDescriptor();
        }
    }
}
