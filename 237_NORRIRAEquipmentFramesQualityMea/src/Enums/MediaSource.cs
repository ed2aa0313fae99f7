namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    /// <summary>
    /// The numbers are fixed, not list order. Invalid is the zero default.
    /// </summary>
    public enum MediaSource : int
    {
        AcuR2 = 5,
        Aqm = 6,
        F3607 = 7,
        Invalid = 0,
        Mtp4 = 9,
        ODM = 3,
        Pjsip = 1,
        Rmu = 10,
        Terratec = 4,
        MeltaFen = 2,
        CallGenerator = 8,
        // Results read back from the PESQ toolbox's result database by the PESQ merger (032); an unused value.
        FromToolbox = 11,
        // The names the VoIP data services (176) give the audio their SIP clients receive: PJSIP's (Rx) and MeltaFen's (Output) (guesses).
        Rx = Pjsip,
        Output = MeltaFen,
        // The on-device driver's (036) name for the on-device media source.
        WirelessMediaSource = ODM,
        // The sources the quality measurement refinement (277) maps (Unknown as Invalid; the others values of their own).
        Unknown = Invalid,
        PhoneA = 12,
        PhoneB = 13,
        SSLink1 = 14,
        SSLink2 = 15,
        SounderLink1 = 16,
        SounderLink2 = 17,
        SounderLink3 = 18,
        Android = 19,
        IPhone = 20,
        HSL3 = 21
    }
}
