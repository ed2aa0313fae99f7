/*
 * Holds an EV-DO session RATI as a byte information element, exposed as a nullable int or as an
 * invariant-culture string. The composer base sends a new element when there is none, when the
 * latest one is out of context, or when the byte differs. CreateOutOfContext sends a value-less
 * element only while the latest one is in context. The descriptor adds one unit that spans the
 * whole byte range and is used for calibration settings and data grid filtering. It also sets the
 * unit's value range to the same bounds.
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

    public sealed partial class EvdoSessionRati : InformationElement<EvdoSessionRati, byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Widens the byte to int, so 0xFF gives 255. An invalid element gives null whatever
            // the key and unit.
            return !IsValid() ? (int?) null : (int) Value;
        }

        public override string ToString(int key, Unit unit)
        {
            // A valid byte formats as a plain decimal number, so 10 renders as "10".
            return IsValid() ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    #endregion

    #region Composer

    [ComposesInformationElement(InformationElementIdentity.EvdoSessionRati)]
    public abstract class EvdoSessionRatiComposer : Composer
    {
        protected EvdoSessionRatiComposer()
        {
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoSessionRati == null || !LatestEvdoSessionRati.InContext)
            {
                return;
            }

            LatestEvdoSessionRati = new EvdoSessionRati(utcTime, ProviderInstanceIdentity);

            Send(LatestEvdoSessionRati);
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // For byte, CompareTo is nonzero for any different value, so 3 followed by 3 sends
            // once.
            if (LatestEvdoSessionRati == null || !LatestEvdoSessionRati.InContext || LatestEvdoSessionRati.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected EvdoSessionRati LatestEvdoSessionRati { get; private set; }

        private void Create(UtcTime utcTime, byte value)
        {
            LatestEvdoSessionRati = new EvdoSessionRati(utcTime, ProviderInstanceIdentity, value);

            Send(LatestEvdoSessionRati);
        }
    }

    #endregion

    #region Descriptor

    [Domain.Refinement.Description(InformationElementIdentity.EvdoSessionRati)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.RealValue)]
    [DataModel.RadioTechnology(RadioTechnology.Evdo)]
    [Refinement.InformationElement.Group]
    [SinglePropertyAccessor(PropertyAccessorType.Identity)]
    [MiscCategory(MiscCategory.DeviceIdentity)]
    public sealed partial class EvdoSessionRatiDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        private static readonly EvdoSessionRatiDescriptor OneAndOnlyInstance = new EvdoSessionRatiDescriptor();

        public static EvdoSessionRatiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // The bitwise OR gives the unit both options. The bounds 0x00 to 0xFF cover every byte
            // value, 0 through 255.
            Add(Unit.NotApplicable, 0x00, 0xFF, UnitOptions.CalibrationSettings | UnitOptions.DataGridFilter);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Uses the same bounds as OnAddUnits, so every byte value lies inside the prepared
            // range.
            unitDescriptor.ValueRange.Set(0x00, 0xFF);
        }
    }

    #endregion
}
