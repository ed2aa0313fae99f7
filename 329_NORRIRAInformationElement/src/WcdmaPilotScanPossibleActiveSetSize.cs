/*
 * Stores, per key, a byte count from 0 to 10 for the WCDMA pilot scan possible active set size,
 * and answers key queries from that dictionary only while the element is in context. The composer
 * builds and sends a new element on each Create call. It sends an out-of-context element only when
 * the last one it sent was in context, so a lost signal is reported once. The singleton descriptor
 * declares pilot and UARFCN as row dimensions 0 and 1 and defines a unitless 0–10 range split into
 * coloured bands.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaPilotScanPossibleActiveSetSize : InformationElement<WcdmaPilotScanPossibleActiveSetSize, IDictionary<int, byte>>
    {
        /// <summary>
        /// In context the keys come straight from the dictionary; out of context an empty
        /// collection is returned, so callers can enumerate without reading Value.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get { return (InContext ? Value.Keys : new Collection<int>()); }
        }

        public override bool IsKeyValid(int key)
        {
            // InContext is tested first so Value is only read when the element actually carries
            // data.
            return InContext && IsKeyInRange(key);
        }

        public override bool IsValid(int key, Unit unit)
        {
            // A key passes only if it is present and its byte is within 0–10; for example, a
            // stored 4 gives true, a stored 12 gives false, and a missing key gives false.
            if (IsKeyValid(key) && Value.TryGetValue(key, out var elementSize))
            {
                return IsElementValid(elementSize);
            }

            return false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            byte elementSize;
            // The unit argument is ignored and the raw byte is returned; null means out of context
            // or key absent.
            return (InContext && Value.TryGetValue(key, out elementSize) ? new int?(elementSize) : default(int?));
        }

        public override string ToString(int key, Unit unit)
        {
            byte elementSize;
            // The invariant culture keeps the text independent of the machine locale; the empty
            // string plays the role that null plays in ToInt32.
            return (InContext && Value.TryGetValue(key, out elementSize) ? elementSize.ToString(CultureInfo.InvariantCulture) : string.Empty);
        }

        private static bool IsElementValid(byte value)
        {
            // The inclusive bounds match the descriptor's 0x00–0x0A range.
            return (0 <= value && 10 >= value);
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaPilotScanPossibleActiveSetSize)]
    public abstract class WcdmaPilotScanPossibleActiveSetSizeComposer : Composer
    {
        /// <summary>
        /// Sends on every call, even when the value is unchanged, and keeps the element so
        /// CreateOutOfContext can check whether it was in context.
        /// </summary>
        protected void Create(UtcTime utcTime, IDictionary<int, byte> value)
        {
            LatestWcdmaPilotScanPossibleActiveSetSize = new WcdmaPilotScanPossibleActiveSetSize(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaPilotScanPossibleActiveSetSize);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // If nothing has been sent yet, or the last element is already out of context, nothing
            // is sent, so repeated calls don't repeat the transition.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaPilotScanPossibleActiveSetSize))
            {
                LatestWcdmaPilotScanPossibleActiveSetSize = new WcdmaPilotScanPossibleActiveSetSize(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaPilotScanPossibleActiveSetSize);
            }
        }

        protected WcdmaPilotScanPossibleActiveSetSize LatestWcdmaPilotScanPossibleActiveSetSize { get; private set; }
    }

    [Description(InformationElementIdentity.WcdmaPilotScanPossibleActiveSetSize)]
    [MeasurementCategory(MeasurementCategory.DisplayValue)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Row, 0, InformationElementDimensionIdentity.WCDMA_Pilot)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Row, 1, InformationElementDimensionIdentity.WCDMA_UARFCN)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaPilotScanPossibleActiveSetSizeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        public static WcdmaPilotScanPossibleActiveSetSizeDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected sealed override void OnAddUnits()
        {
            // The single unit is unitless, is the default and can be overridden, with bounds 0 to
            // 10.
            Add(Unit.None, 0x00, 0x0A, UnitOptions.Default | UnitOptions.OverrideAllowed);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            const byte min = 0x00;
            const byte max = 0x0A;
            unitDescriptor.ValueRange.Set(min, max);
            // The bands run 0–1 green, 1–3 yellow and 3–10 red, so a size of 2 shows yellow;
            // adjacent bands share the endpoints 1 and 3.
            unitDescriptor.ValueRange.AddSubRange(0, 1, Properties.Resources.GreaterOrEqualCaption, System.Windows.Media.Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(1, 3, Properties.Resources.GreaterOrEqualCaption, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(3, 10, Properties.Resources.LessOrEqualCaption, System.Windows.Media.Colors.Red);
        }

        static WcdmaPilotScanPossibleActiveSetSizeDescriptor()
        {
            // The static constructor creates the only instance before Instance is first read.
            OneAndOnlyInstance = new WcdmaPilotScanPossibleActiveSetSizeDescriptor();
        }

        private static readonly WcdmaPilotScanPossibleActiveSetSizeDescriptor OneAndOnlyInstance;
    }
}
