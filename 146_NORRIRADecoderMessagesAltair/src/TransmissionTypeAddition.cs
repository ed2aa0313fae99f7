namespace NORRIRA.Decoder.Messages.Altair.Addition
{
    using System;
    using NORRIRA.Decoder.Messages.Altair.Enums;

    /// <summary>
    /// Turns the transmission type number of an uplink scheduling trace line into its <see cref="TransmissionType"/>
    /// (written from its caller, which reports a number that names no member as <see cref="TransmissionType.Unknown"/>).
    /// </summary>
    public static class TransmissionTypeAddition
    {
        /// <summary>
        /// Gets the transmission type of a number; <see cref="TransmissionType.Unknown"/> where the number names none.
        /// </summary>
        public static TransmissionType GetType(int value)
        {
            return Enum.IsDefined(typeof(TransmissionType), value) ? (TransmissionType)value : TransmissionType.Unknown;
        }
    }
}
