using System;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Contains fields for configuration codes included in options.  This option code is
    /// passed only with the UserConfigureReceiver command, so it is not an AgentData field for
    /// Receiver Messages.
    ///
    ///       Configuration option code fields:
    ///          Bit 7-0 - Protocol code (type: 8 bit)
    ///          Bit 15-8 - RFDevice index (type: 8 bit)
    ///          Bit 30-16 - Band code (type: 15 bit)
    ///          Bit 31 - Configuration indication (type: 1 bit)
    /// </summary>
    [Serializable]
    public class ConfigurationCode : OptionBase
    {
#region Static Fields
        /// <summary>
        /// Bitvector 32 section for the protocol code.
        /// </summary>
        static BitVector32.Section ProtocolCodeSec;
        static BitVector32.Section RFDeviceIndexSec;
        static BitVector32.Section BandCodeSec;
        static BitVector32.Section ConfigurationIndicationSec;
#endregion

#region Public Properties
        /// <summary>
        /// Gets the protocol code for the configuration bit vector
        /// </summary>
        public override ProtocolCode ProtocolCode
        {
            get
            {
                return GetProtocolCode(RawValue);
            }
        }

        /// <summary>
        /// Gets the RFDevice index for the configuration bit vector
        /// </summary>
        public byte RFDeviceIndex
        {
            get
            {
                BitVector32 rvalue = new BitVector32(RawValue);
                return Convert.ToByte(rvalue[RFDeviceIndexSec]);
            }
        }

        /// <summary>
        /// Gets the band code for the configuration bit vector
        /// </summary>
        public RFDeviceBandCode BandCode
        {
            get
            {
                BitVector32 rvalue = new BitVector32(RawValue);
                return (RFDeviceBandCode)Convert.ToInt16(rvalue[BandCodeSec]);
            }
        }

        /// <summary>
        /// Returns true if this bit vector is a configuration option
        /// </summary>
        public override bool IsConfigurationOption
        {
            get
            {
                return HasConfigurationOption(RawValue);
            }
        }
#endregion

#region Internal Constructors/Destructors
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        internal ConfigurationCode (int rawValue)
            :base(rawValue)
        {

        }
#endregion 

#region Internal Methods
        /// <summary>
        /// Returns true if the bit vector is a configuration option
        /// </summary>
        /// <param name="value">Configuration bit vector to check that contains values</param>
        /// <returns>True if the bit vecotr contains a configuration options, false otherwise</returns>
        internal static bool HasConfigurationOption (int value)
        {
            BitVector32 rvalue = new BitVector32 (value);
            return Convert.ToBoolean (rvalue[ConfigurationIndicationSec]);
        }

        /// <summary>
        /// Returns the protocol used in the bitvector.
        /// </summary>
        /// <param name="value">Configuration bit vector</param>
        /// <returns>Protocol code</returns>
        internal static ProtocolCode GetProtocolCode (int value)
        {
            BitVector32 rvalue = new BitVector32 (value);
            return (ProtocolCode)Convert.ToInt16 (rvalue[ProtocolCodeSec]);
        }
#endregion

#region Static Constructors/Destructors
        static ConfigurationCode()
        {
            ProtocolCodeSec = BitVector32.CreateSection(255);
            RFDeviceIndexSec = BitVector32.CreateSection(255, ProtocolCodeSec);
            BandCodeSec = BitVector32.CreateSection(32767, RFDeviceIndexSec);
            ConfigurationIndicationSec = BitVector32.CreateSection(1, BandCodeSec);
        }
#endregion
    }
}
