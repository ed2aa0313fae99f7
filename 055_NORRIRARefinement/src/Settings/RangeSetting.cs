/*
 * Serializable form of a value range for one unit: string bounds plus sub-ranges, each holding
 * string bounds, an operators string and characteristics. The four-argument constructor converts
 * domain ValueRange objects into this form. CreateDescriptor reverses the conversion, parsing the
 * strings with the TypeConverter for TValue and adding each rebuilt sub-range to the descriptor's
 * value range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Configuration;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using System.Xml.Serialization;

namespace NORRIRA.Refinement.Settings
{
    [Serializable]
    public class RangeSetting
    {
        /// <summary>
        /// Maps each supported domain characteristic type to a function that builds its settings
        /// counterpart. Only sound, speech and color characteristics are copied, and any other
        /// characteristic is skipped during conversion.
        /// </summary>
        private static Dictionary<Type, Func<ValueRangeCharacteristic, SubRangeCharacteristic>> m_knownCharacteristics = new Dictionary<Type,Func<ValueRangeCharacteristic,SubRangeCharacteristic>>()
        {
            {typeof(NORRIRA.Refinement.InformationElement.SoundCharacteristic), item => new NORRIRA.Refinement.Settings.SoundCharacteristic(((NORRIRA.Refinement.InformationElement.SoundCharacteristic)item).SoundLocation)},
            {typeof(NORRIRA.Refinement.InformationElement.SpeechCharacteristic), item => new NORRIRA.Refinement.Settings.SpeechCharacteristic(((NORRIRA.Refinement.InformationElement.SpeechCharacteristic)item).TextToSpeak)},
            {typeof(NORRIRA.Refinement.InformationElement.ColorCharacteristic), item => new NORRIRA.Refinement.Settings.ColorCharacteristic(((NORRIRA.Refinement.InformationElement.ColorCharacteristic)item).Value)},
        };
        Unit unit;
        string lowerBound;
        string upperBound;
        SettingsCollection<SubRangeSetting> ranges;
        /// <summary>
        /// The parameterless constructor, used by XML serialization and by the other constructor,
        /// starts with an empty sub-range list.
        /// </summary>
        public RangeSetting()
        {
            Ranges = new SettingsCollection<SubRangeSetting>();
        }
        public RangeSetting(Unit unit, string lowerBound, string upperBound, IEnumerable<NORRIRA.Domain.Refinement.ValueRange> ranges) : this()
        {
            Unit = unit;
            LowerBound = lowerBound;
            UpperBound = upperBound;
            foreach (NORRIRA.Domain.Refinement.ValueRange valueRange in ranges)
            {
                Object lowerBoundTyped;
                Object upperBoundTyped;
                String operatorscString;
                valueRange.Get(out lowerBoundTyped, out upperBoundTyped, out operatorscString);
                // The converter is chosen from the lower bound's runtime type, and the same
                // converter also formats the upper bound.
                TypeConverter converter = TypeDescriptor.GetConverter(lowerBoundTyped);
                SubRangeSetting subRangeSetting = new SubRangeSetting(converter.ConvertToString(lowerBoundTyped), converter.ConvertToString(upperBoundTyped), operatorscString);
                foreach (ValueRangeCharacteristic valueRangeCharacteristic in valueRange.Characteristics)
                {
                    Func<ValueRangeCharacteristic, SubRangeCharacteristic> method;
                    // The lookup uses the exact runtime type, so a subclass of a listed
                    // characteristic has no entry and is dropped.
                    if (RangeSetting.m_knownCharacteristics.TryGetValue(valueRangeCharacteristic.GetType(), out method)) subRangeSetting.Characteristics.Add(method(valueRangeCharacteristic));
                }
                Ranges.Add(subRangeSetting);
            }
        }
        [XmlAttribute]
        public Unit Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        [XmlAttribute]
        public string LowerBound
        {
            get { return lowerBound; }
            set { lowerBound = value; }
        }
        [XmlAttribute]
        public string UpperBound
        {
            get { return upperBound; }
            set { upperBound = value; }
        }
        public SettingsCollection<SubRangeSetting> Ranges
        {
            get { return ranges; }
            set { ranges = value; }
        }
        /// <summary>
        /// Returns false when an ArgumentException is thrown while rebuilding. Sub-ranges added to
        /// the descriptor before the failure stay there, and other exception types propagate to the
        /// caller.
        /// </summary>
        internal bool CreateDescriptor<TValue>(UnitDescriptor<TValue> unitDescriptor) where TValue : struct, IComparable<TValue>
        {
            bool result = true;
            try
            {
                TypeConverter converter = TypeDescriptor.GetConverter(typeof(TValue));
                foreach(SubRangeSetting subRange in Ranges)
                {
                    ValueRange<TValue> valueRange = new ValueRange<TValue>();
                    ((NORRIRA.Domain.Refinement.ValueRange)valueRange).Set(converter.ConvertFromString(subRange.LowerBound), converter.ConvertFromString(subRange.UpperBound), subRange.Operators);
                    foreach (SubRangeCharacteristic subRangeCharacteristic in subRange.Characteristics) valueRange.AddCharacteristic(subRangeCharacteristic.RealCharacteristic);
                    unitDescriptor.ValueRange.AddSubRange(valueRange);
                }
            }
            catch (ArgumentException) 
            {
                result = false; 
            }
            return result;
        }
    }
}
