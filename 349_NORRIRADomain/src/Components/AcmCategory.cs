namespace NORRIRA.Domain.Components
{
    /// <summary>
    /// None is first, so it is the default value (0).
    /// </summary>
    public enum AcmCategory
    {
        None,
        AcuR2, /* Used by System Loader, should be named ACU-R2 */
        PhoneMifAcm, /* Used by SuperDongle and ODM */
        MiniCardAcm, /* Used by TA2 and Pinpoint */
        Rmu,
        // Used by NORRIRA.AcuR2Api (USB hub walk) and NORRIRA.AcuDevices.
        AcuTwo,
        Mtp4,
        Pi,
        Default,
        Undefined,
        Keypad,
        Microphone,
        Handset,
        Headset
    }
}
