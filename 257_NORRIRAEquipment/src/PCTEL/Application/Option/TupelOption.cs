using System;
using System.Collections.Specialized;

using EnumsExtensions = NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// Tupel is the parameter container used to look up RF Calibration filenames for individual
    /// receiver frequency bands. It is used in the Setup messages that follow each SETUP with
    /// SETUP_MODE = 0x0011 option uniquely names each RF Calibration Table that must be finalized.
    /// </summary>
    [Serializable]
    internal class TupelOption : OptionBase
    {
        #region Fields and constants

        /// <summary>
        /// ProtocolCodeSec
        /// </summary>
        private static BitVector32.Section ProtocolCodeSec;

        /// <summary>
        /// ProtocolCodeFillSec
        /// </summary>
        private static BitVector32.Section ProtocolCodeFillSec;

        /// <summary>
        /// Frequency Band MSW field.
        /// </summary>
        private static BitVector32.Section MSWSec;

        #endregion

        #region Constructor

        static TupelOption()
        {
            // Bits 0 to 14 hold the protocol code, as 32767 needs 15 bits.
            ProtocolCodeSec = BitVector32.CreateSection(32767);
            // A 1-bit filler at bit 15 pushes the next field onto the upper half-word. The
            // sections must be created in this order, since each one starts after the one before
            // it.
            ProtocolCodeFillSec = BitVector32.CreateSection(1, ProtocolCodeSec);
            // Bits 16 to 30 hold the value. For example, RawValue 0x00030002 gives protocol code 2
            // and value 3. Bit 31 is never read.
            MSWSec = BitVector32.CreateSection(32767, ProtocolCodeFillSec);
        }

        // Written (it stood nowhere; OptionCode makes the option with it), as SetupMode's and ConfigurationCode's.
        internal TupelOption(int rawValue)
            : base(rawValue)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the protocol code.
        /// </summary>
        public override EnumsExtensions.ProtocolCode ProtocolCode
        {
            get { return GetProtocolCode(RawValue); }
        }

        /// <summary>
        /// Gets the parameter value.
        /// </summary>
        internal short Value
        {
            get
            {
                var fields = new BitVector32(RawValue);
                // The field holds at most 15 bits, so the value fits a short, never overflows and
                // is never negative.
                return Convert.ToInt16(fields[MSWSec]);
            }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Gets the protocol code.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        internal static EnumsExtensions.ProtocolCode GetProtocolCode(int value)
        {
            var fields = new BitVector32(value);

            // An enum cast does not validate, so a 15-bit value outside ProtocolCode comes back as
            // an undefined member.
            return (EnumsExtensions.ProtocolCode)Convert.ToInt16(fields[ProtocolCodeSec]);
        }

        #endregion
    }
}
