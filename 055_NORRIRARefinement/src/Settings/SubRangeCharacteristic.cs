using System;
using System.ComponentModel;
using System.Windows.Media;
using System.Xml.Serialization;

using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Settings
{
    /// <summary>
    /// Class that holds and implements a specific information element characteristic.
    /// This is used to serialize and deserialize data in formatter settings file.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(SoundCharacteristic))]
    [XmlInclude(typeof(ColorCharacteristic))]
    [XmlInclude(typeof(SpeechCharacteristic))]
    [XmlInclude(typeof(SymbolCharacteristic))]
    public abstract class SubRangeCharacteristic
    {
        private string value;

        /// <summary>
        /// Get the corresponding ValueRangeCharacteristic object.
        /// </summary>
        [XmlIgnore]
        public abstract ValueRangeCharacteristic RealCharacteristic { get; }

        /// <summary>
        /// Get the value of the characteristic in the persisted format.
        /// </summary>
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }


        /// <summary>
        /// Initialize a new instance of the <see cref="NORRIRA.Refinement.Settings.SubRangeCharacteristic"/> class.
        /// </summary>
        protected SubRangeCharacteristic(string value)
        {
            Value = value;
        }
    }

    /// <summary>
    /// Class that holds and implements a color information element characteristic.
    /// </summary>
    [Serializable]
    public class ColorCharacteristic : SubRangeCharacteristic
    {
        public ColorCharacteristic(Color color)
            : base(TypeDescriptor.GetConverter(typeof(Color)).ConvertToString(color))
        {
        }

        /// <summary>
        /// Get the color value.
        /// </summary>
        public Color Color
        {
            get
            {
                TypeConverter converter = TypeDescriptor.GetConverter(typeof(Color));
                return (Color)converter.ConvertFromString(Value);
            }
        }

        /// <summary>
        /// Get the corresponding ValueRangeCharacteristic object.
        /// </summary>
        public override ValueRangeCharacteristic RealCharacteristic
        {
            get { return new NORRIRA.Refinement.InformationElement.ColorCharacteristic(Color); }
        }
    }
}
