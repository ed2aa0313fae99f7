namespace NORRIRA.Equipment.Rendalor.Messages.Enums
{
    /// <summary>
    /// Reasons for an error in the client part
    /// </summary>
    internal enum ErrorCode
    {
        NoError = 0,

        /// <summary>
        /// The client did not recognize a control command or a query message
        /// </summary>
        UndefinedCommand = 20,

        /// <summary>
        /// The client found an illegal parameter
        /// </summary>
        ArgumentError = 40,

        /// <summary>
        /// The client received setting information of the range outrange
        /// </summary>
        SettingRangeOver = 41,

        /// <summary>
        /// The card1 had the failure when the client was started
        /// </summary>
        Card1Unusable = 42,

        /// <summary>
        /// The card2 had the failure when the client was started
        /// </summary>
        Card2Unusable = 43,

        /// <summary>
        /// Condition of the client is illegal
        /// </summary>
        StatusError = 60,

        /// <summary>
        /// The client could not write in the FROM normally
        /// </summary>
        FROMWriteError = 70,

        /// <summary>
        /// It occurred when the command was executed in control no 80 mode
        /// </summary>
        SpecificedModeError80 = 80,

        /// <summary>
        /// It occurred when the command was executed in control no 81 mode
        /// </summary>
        SpecificedModeError81 = 81,

        /// <summary>
        /// It occurred when the command was executed in control no 82 mode
        /// </summary>
        SpecificedModeError82 = 82,

        /// <summary>
        /// It occurred when the command was executed in control no 83 mode
        /// </summary>
        SpecificedModeError83 = 83,

        /// <summary>
        /// It occurred when the command was executed in control no 90 mode
        /// </summary>
        UnspecificedModeError90 = 90,

        /// <summary>
        /// It occurred when the command was executed in control no 91 mode
        /// </summary>
        UnspecificedModeError91 = 91,

        /// <summary>
        /// It occurred when the command was executed in control no 92 mode
        /// </summary>
        UnspecificedModeError92 = 92,

        /// <summary>
        /// It occurred when the command was executed in control no 93 mode
        /// </summary>
        UnspecificedModeError93 = 93,

        /// <summary>
        /// Error in the scanning process[no LATCH]
        /// </summary>
        Error100 = 100,

        /// <summary>
        /// Error in the scanning process[it did not become the condition that probing was possible by DET]
        /// </summary>
        Error101 = 101,

        /// <summary>
        /// Error in the scanning process[in spite of DET condition,it did not succeed in a filter(FIL) setting]
        /// </summary>
        Error102 = 102,

        /// <summary>
        /// Error in the scanning process[it stopped halfway because an error occurred in IF-DSP]
        /// </summary>
        Error103 = 103,

        /// <summary>
        /// Error in the synchronous acquisition process[LATCH]
        /// </summary>
        Error111 = 111,

        /// <summary>
        /// Error in the synchronous acquisition process[SYNC]
        /// </summary>
        Error112 = 112,

        /// <summary>
        /// Error in the synchronous acquisition process[BCCH]
        /// </summary>
        Error113 = 113,

        /// <summary>
        /// Response error from DSP
        /// </summary>
        DspResponse = 120,

        /// <summary>
        /// FRAM data of EEPROM is illegal (#varies depending on the standard, for example  “0x55, 0xAA”)
        /// </summary>
        EepromLeadError = 130,

        /// <summary>
        /// Sequence of control commands is illegal (check whether control commands were sent in correct order).
        /// </summary>
        SequenseError0 = 140,

        /// <summary>
        /// Sequence of control commands is illegal (check whether control commands were sent in correct order).
        /// </summary>
        SequenseError1 = 141,

        /// <summary>
        /// Sequence of control commands is illegal (check whether control commands were sent in correct order).
        /// </summary>
        SequenseError2 = 142,

        /// <summary>
        /// In spite of the condition that IQ-DSP is not built into the client, IQ-DSP control command or the query message were received
        /// </summary>
        QueryError = 200
    }
}
