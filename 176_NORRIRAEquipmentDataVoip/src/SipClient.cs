namespace NORRIRA.Equipment.Data.Voip
{
    using System;

    /// <summary>
    /// The SipClient enum used for generic selection of SipClient in NORRIRA services
    /// </summary>
    [Flags]
    public enum SipClient
    {
        /// <summary>
        /// Pjsip, built on the Pjsua-lib library
        /// </summary>
        Pjsip = 1,

        /// <summary>
        /// Meltafen, built on the Qipcc library
        /// </summary>
        Meltafen = 2,
    }
}
