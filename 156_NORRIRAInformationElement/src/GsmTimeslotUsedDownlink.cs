/*
 * Models an information element holding a read-only list of byte timeslot numbers, where the key
 * selects a position in the list, plus one shared descriptor. Key validity adds a bound check to
 * the base rule, and the conversions read the entry at the key. The lookup method searches the
 * list for a given timeslot and returns its position.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;


    /// <summary>
    /// GsmTimeslotUsedDownlink (IE)
    /// </summary>
    public sealed partial class GsmTimeslotUsedDownlink : InformationElement<GsmTimeslotUsedDownlink, ReadOnlyCollection<byte>>
    {
        #region Public methods
        public override bool IsKeyValid(int key)
        {
            // A key is accepted only if the base test passes and it is below Count: with three
            // entries, keys 0 to 2 pass and key 3 fails.
            return base.IsKeyValid(key) && Value.Count > key;
        }


        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) ? (int?)Value[key] : null;
        }


        public override string ToString(int key, Unit unit)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // An invalid key or unit yields an empty string; otherwise an entry of 5 prints as "ts
            // 5".
            if (IsValid(key, unit))
            {
                stringBuilder.Append("ts ");
                stringBuilder.Append(Value[key].ToString(CultureInfo.InvariantCulture));
            }

            return stringBuilder.ToString();
        }

        public bool TryGetDownlinkTimeslotIndexFromRealTimeslot(int timeslot, out int timeslotIndex)
        {
            bool result = false;
            timeslotIndex = -1;

            // A linear scan returns the first matching position: for entries {2, 3, 5} and
            // timeslot 3 the index is 1. No match, or an element not in context, leaves -1 and
            // false.
            if (InContext)
            {
                for (int i = 0; i < Value.Count; i++)
                {
                    if (IsValid(i) && Value[i] == timeslot)
                    {
                        timeslotIndex = i;
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }
        #endregion
    }

    [Description(InformationElementIdentity.GsmTimeslotUsedDownlink)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensionIdentity.Timeslot)]
    [RadioTechnology(RadioTechnology.GSM)]
    [MiscCategory(MiscCategory.RadioBridgeGprsInformation)]
    public sealed partial class GsmTimeslotUsedDownlinkDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields
        private static readonly GsmTimeslotUsedDownlinkDescriptor OneAndOnlyInstance = new GsmTimeslotUsedDownlinkDescriptor();
        #endregion


        #region Public properties
        public static GsmTimeslotUsedDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion
    }
}
