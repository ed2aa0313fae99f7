namespace NORRIRA.Decoder.Messages.SharedUtility
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Four octets (32 bits) of data containing a 32-bit single-precision floating point value.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFloat32Bits
    {
        /// <summary>
        /// Decoded raw value.
        /// </summary>
        private UInt32 value;

        /// <summary>
        /// Converted value.
        /// </summary>
        private Double convertedValue;

        /// <devdoc>
        /// Decoded raw value.
        /// </devdoc>
        public UInt32 RawValue
        {
            get
            {
                return value;
            }
            internal set
            {
                this.value = value;
            }
        }

        /// <devdoc>
        /// Converted value.
        /// </devdoc>
        public Double RealValue
        {
            get
            {
                return convertedValue;
            }
            internal set
            {
                convertedValue = value;
            }
        }

        /// <devdoc>
        /// Decodes the component data into this class to make it easier to work with and perform logic on.
        /// </devdoc>
        /// <param name="frame">The data frame that component data belongs in and we are trying to decode.</param>
        /// <param name="cursor">The component number that component data begins in (also counted and labeled as Cn in the raw data frame hex values log file)</param>
        /// <param name="context">The class containing variables used during the decoding sequence that include key information</param>
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Should be static, we can't make it static")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RawValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);

            RealValue = Ieee754.Convert32BitToFloatingPoint(RawValue);
        }
    }

    /// <summary>
    /// Eight octets (64 bits) of data containing a 64-bit double-precision floating point value.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFloat64Bits
    {
        /// <summary>
        /// Decoded raw value.
        /// </summary>
        private UInt64 value;

        /// <summary>
        /// Converted value.
        /// </summary>
        private Double convertedValue;

        /// <devdoc>
        /// Decoded raw value.
        /// </devdoc>
        public UInt64 RawValue
        {
            get
            {
                return value;
            }
            internal set
            {
                this.value = value;
            }
        }

        /// <devdoc>
        /// Converted value.
        /// </devdoc>
        public Double RealValue
        {
            get
            {
                return convertedValue;
            }
            internal set
            {
                convertedValue = value;
            }
        }

        /// <devdoc>
        /// Decodes the component data into this class to make it easier to work with and perform logic on.
        /// </devdoc>
        /// <param name="frame">The data frame that component data belongs in and we are trying to decode.</param>
        /// <param name="cursor">The component number that component data begins in (also counted and labeled as Cn in the raw data frame hex values log file)</param>
        /// <param name="context">The class containing variables used during the decoding sequence that include key information</param>
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Should be static, we can't make it static")]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RawValue = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 64);

            RealValue = Ieee754.Convert64BitToFloatingPoint(RawValue);
        }
    }
}
