namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// Unknown is the zero value, so an unset format reads as Unknown.
    /// </summary>
    public enum FileFormat
    { 
        // Any unknown format.
        Unknown,

        // The legacy iBwave XML-style format.
        iBwave,

        // PocketPinpoint v7.3.
        Pocket73,

        // PocketPinpoint v11.
        Pocket11Tpz,

        // PocketPinpoint v11, writing using ZIP.
        Pocket11Zip,

        // Planning module tri file.
        Trp,

        // Other names the menu (149) uses (guesses): the recording's log file is a tri file; a route saved from the
        // menu is saved as an iBwave map set.
        Logfile = Trp,
        CaRoute = iBwave,
    }
}
