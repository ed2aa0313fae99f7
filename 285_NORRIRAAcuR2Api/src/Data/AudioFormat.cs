using System.ComponentModel;
using NORRIRA.Configuration;

namespace NORRIRA.AcuR2Api.Data
{
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum AudioFormat
    {
        [Description("Undefined")]
        Undefined = 0,

        /// <summary>
        /// 16 bit signed linear coding
        /// 8 kHz sampling frequency
        /// </summary>
        [Description("Linear 16Bit, 8 kHz")]
        Linear16Bit8kHz = 1,

        /// <summary>
        /// 16 bit signed linear coding
        /// 16 kHz sampling frequency
        /// </summary>
        [Description("Linear 16Bit, 16 kHz")]
        Linear16Bit16kHz = 2,

        /// <summary>
        /// ALaw coding
        /// 8 kHz sampling frequency
        /// </summary>
        [Description("A-Law, 8 kHz")]
        ALaw8Bit8kHz = 3,

        /// <summary>
        /// ULaw Coding
        /// 8kHz sample frequency
        /// </summary>
        [Description("U-Law, 8 kHz")]
        ULaw8Bit8kHz = 4,
    }

    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum AudioType
    {
        Undefined = 0,
        Analog = 1,
        DigitalIntegratedInterchipSound = 2,
        DigitalPcm = 3,
    }
}
