/*
 * Stores, for one information element identity, a preferred unit and a list of range settings.
 * AddRange keeps at most one range per unit by removing any existing range for that unit before
 * appending the new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Xml.Serialization;

namespace NORRIRA.Refinement.Settings
{
    [Serializable]
    public class InformationElementDescriptorSetting
    {
        SettingsCollection<RangeSetting> ranges;
        InformationElementIdentity informationElement;
        Unit preferredUnit;

        /// <summary>
        /// Ranges starts as an empty collection, so AddRange and TryGetRange work on an instance
        /// created by the serializer.
        /// </summary>
        public InformationElementDescriptorSetting()
        {
            Ranges = new SettingsCollection<RangeSetting>();
        }
        public InformationElementDescriptorSetting(InformationElementIdentity identity, Unit preferredUnit) : this()
        {
            InformationElementIdentity = identity;
            PreferredUnit = preferredUnit;
        }
        public bool TryGetRange(Unit unit, out RangeSetting rangeSetting)
        {
            // Matches by unit equality. If several ranges share a unit, only the first in list
            // order is returned, and an empty list yields null and false.
            IEnumerable<RangeSetting> ranges = from range in Ranges where range.Unit == unit select range;
            rangeSetting = ranges.Count() > 0 ? ranges.FirstOrDefault() : null;
            if (rangeSetting != null) return true;
            return false;
        }
        public void AddRange(RangeSetting range)
        {
            RangeSetting rangeSetting;
            if(TryGetRange(range.Unit, out rangeSetting)) Ranges.Remove(rangeSetting);
            Ranges.Add(range);
        }
        public SettingsCollection<RangeSetting> Ranges
        {
            get { return ranges; }
            set { ranges = value; }
        }
        [XmlAttribute]
        public InformationElementIdentity InformationElementIdentity
        {
            get { return informationElement; }
            set { informationElement = value; }
        }
        [XmlAttribute]
        public Unit PreferredUnit
        {
            get { return preferredUnit; }
            set { preferredUnit = value; }
        }
    }
}
