namespace NORRIRA.Business.Eps
{
    public enum EpsTransmissionModeValue
    {
        /// <summary>
        /// TransmissionModeN has value N; zero is Invalid, so a default is never a real mode.
        /// </summary>
        Invalid = 0,
        TransmissionMode1 = 1,
        TransmissionMode2 = 2,
        TransmissionMode3 = 3,
        TransmissionMode4 = 4,
        TransmissionMode5 = 5,
        TransmissionMode6 = 6,
        TransmissionMode7 = 7,
        TransmissionMode8 = 8,
        TransmissionMode9 = 9
    }
}
