namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The PtmsiTmsiDiscriminator enumeration tells whether an identity
    /// is a TMSI or a PTMSI.
    /// </summary>
    internal enum PtmsiTmsiDiscriminator
    {
        /// <summary>
        /// The PTMSI / TMSI discriminator is of type TMSI.
        /// </summary>
        Tmsi = 0,

        /// <summary>
        /// The PTMSI / TMSI discriminator is of type PTMSI.
        /// </summary>
        Ptmsi = 1
    }
}
