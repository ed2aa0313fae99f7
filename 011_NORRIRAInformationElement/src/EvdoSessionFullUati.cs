/*
 * Carries an EV-DO full UATI as a string information element and supplies a composer base that
 * reports it only when it changes. Derived composers pass each value to CreateIfChanged, which
 * compares it ordinally with LatestEvdoSessionFullUati and calls Create to build and send a new
 * element. They call CreateOutOfContext to send a value-less element while the latest one is still
 * in context. The descriptor exposes one static instance, created when the type is initialized.
 */
#region

using System;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    #region Information element

    public sealed partial class EvdoSessionFullUati : InformationElement<EvdoSessionFullUati, string>
    {
        public override string ToString(int key, Unit unit)
        {
            // IsValid is called without key or unit, so a valid element gives the raw string for
            // any key, and an invalid one gives an empty string.
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    #endregion

    #region Composer

    [ComposesInformationElement(InformationElementIdentity.EvdoSessionFullUati)]
    public abstract class EvdoSessionFullUatiComposer : Composer
    {
        protected EvdoSessionFullUatiComposer()
        {
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The early return stops repeated calls from sending anything unless the element last
            // sent is in context.
            if (LatestEvdoSessionFullUati == null || !LatestEvdoSessionFullUati.InContext)
            {
                return;
            }

            LatestEvdoSessionFullUati = new EvdoSessionFullUati(utcTime, ProviderInstanceIdentity);

            Send(LatestEvdoSessionFullUati);
        }

        protected void CreateIfChanged(UtcTime utcTime, string value)
        {
            // Ordinal comparison treats strings that differ only in letter case as different, so
            // each such difference sends a new element.
            if (LatestEvdoSessionFullUati == null || !LatestEvdoSessionFullUati.InContext || String.CompareOrdinal(LatestEvdoSessionFullUati.Value, value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected EvdoSessionFullUati LatestEvdoSessionFullUati { get; private set; }

        private void Create(UtcTime utcTime, string value)
        {
            // The property is set before Send, so the next CreateIfChanged compares against this
            // value.
            LatestEvdoSessionFullUati = new EvdoSessionFullUati(utcTime, ProviderInstanceIdentity, value);

            Send(LatestEvdoSessionFullUati);
        }
    }

    #endregion

    #region Descriptor

    [Domain.Refinement.Description(InformationElementIdentity.EvdoSessionFullUati)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.RealValue)]
    [DataModel.RadioTechnology(RadioTechnology.Evdo)]
    [Refinement.InformationElement.Group]
    [SinglePropertyAccessor(PropertyAccessorType.Default)]
    [MiscCategory(MiscCategory.DeviceIdentity)]
    public sealed partial class EvdoSessionFullUatiDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly EvdoSessionFullUatiDescriptor OneAndOnlyInstance = new EvdoSessionFullUatiDescriptor();

        public static EvdoSessionFullUatiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    #endregion
}
