/*
 * Maps each registered information element identity to its descriptor, logical group and radio
 * technology, plus two accessors: one reads a numeric value from an element and one picks a
 * display color for a value. Initialize must run first. It stores the color override, indexes
 * groups by technology, builds one entry per identity from the first group listing it, and records
 * later repeats under their technology and logical group. When nothing is registered for an
 * identity, lookups trace an error and fall back to magenta, null or SignalQuality. Colors come
 * from the shared Instance's override or from the default unit's value ranges.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Media;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Windows.Pinpoint.Common.Subscription.Presentation;

namespace NORRIRA.Windows.Pinpoint.Common.Subscription.StaticData
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    public class InformationElementGroupRepository : IInformationElementGroupRepository
    {
        /// <summary>
        /// Holds one entry per identity; Initialize replaces the whole dictionary.
        /// </summary>
        private Dictionary<InformationElementIdentity, InformationElementRepositoryEntry> entries = new Dictionary<InformationElementIdentity, InformationElementRepositoryEntry>();
        private IColorOverride colorOverride;
        private Dictionary<RadioTechnology, IInformationElementGroup> groups = new Dictionary<RadioTechnology, IInformationElementGroup>();
        /// <summary>
        /// Records repeat registrations: (technology, logical group) mapped to the identity whose
        /// entry an earlier registration created. This map is null until Initialize runs.
        /// </summary>
        private Dictionary<Tuple<RadioTechnology, InformationElementLogicalGroup>, InformationElementIdentity> informationElementDuplicates;

        /// <summary>
        /// GetColor&lt;T&gt; reads the color override from this shared instance rather than from
        /// the repository that built the entry. This instance must therefore be initialized before
        /// any color is requested.
        /// </summary>
        private static readonly InformationElementGroupRepository InternalInstance = new InformationElementGroupRepository();

        /// <summary>
        /// Delegates to the entry's color accessor, which CreateRepositoryEntry always sets to the
        /// static GetColor; an unknown identity yields magenta.
        /// </summary>
        public Color GetColor(InformationElementIdentity identity, double value)
        {
            Color result = Colors.Magenta;
            InformationElementRepositoryEntry entry;
            if (entries.TryGetValue(identity, out entry))
            {
                result = entry.ColorAccessor(entry.Descriptor, value);
            }
            else
            {
                Tracer.Write(TraceCategory.ApplicationLayerState, TraceEventType.Error, "No entry found for : {0}", identity);
            }
            return result;
        }

        /// <summary>
        /// Returns null when the identity is unknown, and also when its descriptor is neither int
        /// nor double typed, because CreateValueAccessor then left ValueAccessor null.
        /// </summary>
        public double? GetValue(InformationElement ie)
        {
            double? result = null;
            InformationElementRepositoryEntry entry;
            if (entries.TryGetValue(ie.Identity, out entry))
            {
                result = entry.ValueAccessor == null ? (double?)null : entry.ValueAccessor(ie, entry.Descriptor);
            }
            else
            {
                Tracer.Write(TraceCategory.ApplicationLayerState, TraceEventType.Error, "No entry found for : {0}", ie.Identity);
            }
            return result;
        }

        /// <summary>
        /// An unknown identity reports SignalQuality, so a caller can tell it from a real
        /// SignalQuality entry only by the traced error.
        /// </summary>
        public InformationElementLogicalGroup GetLogicalGroup(InformationElementIdentity identity)
        {
            InformationElementLogicalGroup result = InformationElementLogicalGroup.SignalQuality;
            InformationElementRepositoryEntry entry;
            if (entries.TryGetValue(identity, out entry))
            {
                result = entry.LogicalGroup;
            }
            else
            {
                Tracer.Write(TraceCategory.ApplicationLayerState, TraceEventType.Error, "No entry found for : {0}", identity);
            }
            return result;
        }

        public Dictionary<RadioTechnology, IInformationElementGroup> Groups { get { return groups; } }

        public IColorOverride ColorOverride { get { return colorOverride; } }

        public static InformationElementGroupRepository Instance { get { return InternalInstance; } }

        /// <summary>
        /// A direct entry matches when it was created for this technology and logical group;
        /// otherwise the duplicates map covers identities first registered under another technology
        /// or group. For example, if CDMA EVDO's ApplicationLayerThroughputDownlink was seen first,
        /// (Lte, ApplicationThroughputDownlink) misses directly, the map yields that identity and
        /// the shared entry's descriptor is returned. Returns null when neither matches.
        /// </summary>
        public InformationElementDescriptor GetDescriptorFor(RadioTechnology technologyCategory, InformationElementLogicalGroup logicalGroup)
        {
            InformationElementRepositoryEntry result = entries.Values.FirstOrDefault(e => e.Technology == technologyCategory && e.LogicalGroup == logicalGroup);

            if (result == null)
            {
                Tuple<RadioTechnology, InformationElementLogicalGroup> tuple = Tuple.Create(technologyCategory, logicalGroup);
                InformationElementIdentity identity;
                // Reaching this line requires Initialize to have run, because the duplicates map
                // is null until then.
                if (informationElementDuplicates.TryGetValue(tuple, out identity))
                {
                    entries.TryGetValue(identity, out result);
                }
            }
            return result == null ? null : result.Descriptor;
        }

        /// <summary>
        /// Returns null for unknown identities and for entries created from a Global sharing mode;
        /// otherwise returns the technology of the group that first registered the identity.
        /// </summary>
        internal RadioTechnology? GetTechnologyFor(InformationElementIdentity informationElementIdentity)
        {
            InformationElementRepositoryEntry entry;
            if (!entries.TryGetValue(informationElementIdentity, out entry))
                entry = null;
            if (entry != null)
            {
                if(entry.IsGlobal)
                {
                    entry = null;
                }
            }
            return entry == null ? (RadioTechnology?)null : entry.Technology;
        }

        internal bool AnyContains(InformationElementIdentity informationElementIdentity)
        {
            return entries.ContainsKey(informationElementIdentity);
        }

        /// <summary>
        /// Replaces all state. ToDictionary throws if two groups share a technology. Add on the
        /// duplicates map throws if the same technology and logical group repeats an identity that
        /// already has an entry. Groups are processed in the order given, and that order decides
        /// which technology owns a shared identity.
        /// </summary>
        internal void Initialize(IInformationElementManager informationElementManager, IEnumerable<IInformationElementGroup> informationElementGroups, IColorOverride informationElementColorOverride)
        {
            colorOverride = informationElementColorOverride;
            groups = informationElementGroups.ToDictionary(g => g.Technology, g => g);
            entries = new Dictionary<InformationElementIdentity, InformationElementRepositoryEntry>();
            informationElementDuplicates = new Dictionary<Tuple<RadioTechnology, InformationElementLogicalGroup>, InformationElementIdentity>();

            foreach (var group in informationElementGroups)
            {
                foreach (var entry in group.Entries)
                {
                    // If an earlier attempt failed for lack of a descriptor, the identity is still
                    // absent, so this later registration tries again instead of being recorded as
                    // a duplicate.
                    if (!entries.ContainsKey(entry.Identity))
                    {
                        var repositoryEntry = CreateRepositoryEntry(informationElementManager, entry, group.Technology);
                        if (repositoryEntry != null)
                        {
                            entries.Add(repositoryEntry.Identity, repositoryEntry);
                        }
                        else
                        {
                            Tracer.Write(TraceCategory.ApplicationLayerState, TraceEventType.Error, "Unable to create repository entry for: {0}", entry.Identity);
                        }
                    }
                    else
                    {
                        informationElementDuplicates.Add(Tuple.Create(group.Technology, entry.LogicalGroup), entry.Identity);
                    }
                }
            }
        }

        /// <summary>
        /// Looks for the descriptor with a matching identity among the element manager's
        /// descriptors; without one, no entry is created and null is returned.
        /// </summary>
        private static InformationElementRepositoryEntry CreateRepositoryEntry(IInformationElementManager informationElementManager, InformationElementGroupEntry groupEntry, RadioTechnology technology)
        {
            InformationElementRepositoryEntry result = null;

            InformationElementDescriptor descriptor = informationElementManager
                .InformationElementDescriptors
                .FirstOrDefault(d => d.Identity == groupEntry.Identity);

            if (descriptor != null)
            {
                Func<InformationElement, InformationElementDescriptor, double?> valueAccessor = CreateValueAccessor(descriptor);
                // The last argument marks the entry global when the registration's sharing mode is
                // Global, which makes GetTechnologyFor return null for it.
                result = new InformationElementRepositoryEntry(groupEntry.Identity, groupEntry.LogicalGroup, valueAccessor, GetColor, descriptor, technology, groupEntry.SharingMode == SharingMode.Global);
            }
            else
            {
                Tracer.Write(TraceCategory.ApplicationLayerState, TraceEventType.Error, "Unable to find descriptor for: {0}", groupEntry.Identity);
            }

            return result;
        }

        /// <summary>
        /// Only descriptors built on double or int are readable. Any other type leaves the accessor
        /// null, and GetValue then returns null.
        /// </summary>
        private static Func<InformationElement, InformationElementDescriptor, double?> CreateValueAccessor(InformationElementDescriptor descriptor)
        {
            Func<InformationElement, InformationElementDescriptor, double?> retVal = null;
            if (descriptor is ConcreteInformationElementDescriptor<double>)
            {
                retVal = AccessDouble;
            }
            else if (descriptor is ConcreteInformationElementDescriptor<int>)
            {
                retVal = AccessInt32;
            }
            else
            {
                Tracer.Write(TraceCategory.ApplicationLayerState, TraceEventType.Error, "Unhandled descriptor base type : {0}", descriptor);
            }
            return retVal;
        }

        /// <summary>
        /// Reads the value using the element's first possible key and the descriptor's default
        /// unit; a missing value is traced and returned as null.
        /// </summary>
        private static double? AccessDouble(InformationElement informationElement, InformationElementDescriptor descriptor)
        {
            int usableKey = CalculateUsableKey(informationElement);
            Unit usableUnit = SelectSuitableUnit(descriptor);

            double? value = informationElement.ToDouble(usableKey, usableUnit);

            Tracer.WriteIf(!value.HasValue,
                TraceCategory.ApplicationLayerState, TraceEventType.Error,
                "No value extracted for IE {0} at {1} calling ie.ToDouble({2}, {3})",
                informationElement.Identity, informationElement.UtcTime, usableKey, usableUnit);

            return value;
        }

        private static double? AccessInt32(InformationElement informationElement, InformationElementDescriptor descriptor)
        {
            int usableKey = CalculateUsableKey(informationElement);
            Unit usableUnit = SelectSuitableUnit(descriptor);

            int? value = informationElement.ToInt32(usableKey, usableUnit);

            Tracer.WriteIf(!value.HasValue,
                TraceCategory.ApplicationLayerState, TraceEventType.Error,
                "No value extracted for IE {0} at {1} calling ie.ToInt32({2}, {3})",
                informationElement.Identity, informationElement.UtcTime, usableKey, usableUnit);

            // Widens the int to double; a null value passes through as null.
            return value.HasValue ? value.Value : (double?)null;
        }

        private static int CalculateUsableKey(InformationElement informationElement)
        {
            // Uses the first key the element offers, or int.MaxValue when it offers none.
            return informationElement.PossibleKeys.Any() ? informationElement.PossibleKeys.First() : int.MaxValue;
        }

        private static Unit SelectSuitableUnit(InformationElementDescriptor descriptor)
        {
            return descriptor.DefaultUnit;
        }

        /// <summary>
        /// For int descriptors the value is cast to int, which truncates toward zero: -85.7 becomes
        /// -85 and is then matched against integer ranges.
        /// </summary>
        private static Color GetColor(InformationElementDescriptor descriptor, double value)
        {
            if (descriptor is ConcreteInformationElementDescriptor<int>)
            {
                return GetColor<int>(descriptor, (int)value);
            }
            return GetColor<double>(descriptor, value);
        }

        /// <summary>
        /// Checks the override first. Otherwise it takes the unit descriptor for the default unit,
        /// which must be typed with T, then the first sub range that includes the value, then the
        /// first color characteristic in that range. Any missing step leaves magenta, for example a
        /// value outside every sub range.
        /// </summary>
        private static Color GetColor<T>(InformationElementDescriptor descriptor, T value) where T : struct, IComparable<T>, IConvertible
        {
            Color retVal = Colors.Magenta;
            if (InformationElementGroupRepository.Instance.ColorOverride.Overrides(descriptor))
            {
                retVal = InformationElementGroupRepository.Instance.ColorOverride.GetColorFor(descriptor, value.ToDouble(CultureInfo.InvariantCulture));
            }
            else
            {
                var usableUnitDescriptor = descriptor.UnitDescriptors.FirstOrDefault(ud => ud.Unit == descriptor.DefaultUnit)
                                           as UnitDescriptor<T>;

                if (usableUnitDescriptor != null)
                {
                    var usableValueRange = usableUnitDescriptor.ValueRange.SubRanges.FirstOrDefault(r => r.Includes(value));
                    if (usableValueRange != null)
                    {
                        ColorCharacteristic colorCharacteristic =
                            usableValueRange.Characteristics
                            .OfType<ColorCharacteristic>()
                            .FirstOrDefault(c => c != null);

                        if (colorCharacteristic != null)
                        {
                            retVal = colorCharacteristic.Value;
                        }
                    }
                }
            }
            return retVal;
        }
    }
}
