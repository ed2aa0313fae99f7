using System;

using EnumsExtensions = NORRIRA.Equipment.PCTEL.Application.Enums;

namespace NORRIRA.Equipment.PCTEL.Application.Option
{
    /// <summary>
    /// SetupMode is used to configure the operating mode and frequency band for a Measurement Device (e.g. Receivers).
    /// </summary>
    [Serializable]
    internal class SetupMode : OptionBase
    {
        #region Properties

        /// <summary>
        /// Gets the protocol code.
        /// </summary>
        public override EnumsExtensions.ProtocolCode ProtocolCode
        {
            // The protocol is fixed whatever RawValue holds, so a setup mode option never reports
            // a technology.
            get { return EnumsExtensions.ProtocolCode.SetupMode; }
        }

        /// <summary>
        /// Gets the SetupMode value.
        /// </summary>
        internal SetupModeOption Value
        {
            // The whole raw value is cast with no masking. Values not defined in SetupModeOption
            // pass through unchecked.
            get { return (SetupModeOption)RawValue; }
        }

        #endregion

        #region Constructor

        internal SetupMode(int rawValue) : base(rawValue) { }

        #endregion
    }
}
