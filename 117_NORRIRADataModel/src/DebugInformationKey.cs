namespace NORRIRA.DataModel
{
  /// <summary>
  /// Enumeration specifying the defined debug information keys. All debug information keys
  /// must be encapsulated in the range given below.
  /// </summary>
  public enum DebugInformationKey
  {
    #region The actual debug information keys defined above the end mark

    /// <summary>
    /// No debug information key is specified.
    /// </summary>
    None,

    /// <summary>
    /// The begin of the range containing debug information keys.
    /// </summary>
    Begin = None,

    /// <summary>
    /// The block downlink vector is an embedded sequence in the downlink or it is extracted from a PDCH block downlink status message. Block indexes
    /// starts at zero and the sequence length is determined by the signal element.
    /// </summary>
    GsmAmrBlockDownlinkVectorDebug,

    /// <summary>
    /// The block downlink vector is an embedded sequence in the downlink or it is extracted from a PDCH block downlink status message. Block indexes
    /// starts at zero and the sequence length is determined by the signal element.
    /// </summary>
    GsmTchBlockDownlinkVectorDebug,

    /// <summary>
    /// A debug information key to reflect the "internal" cell change reported by a GSM phone.
    /// </summary>
    GsmCellChangeDebug,

    /// <summary>
    /// Debug key for the sqi
    /// </summary>
    GsmSqiDebug,

    /// <summary>
    /// Debug key for the mos in combination with the sqi
    /// </summary>
    GsmSqiMosDebug,

    /// <summary>
    /// Debug key for PDCH utilization
    /// </summary>
    PdchUtilizationDebug,

    /// <summary>
    /// Begin shares zero with None, so real keys run from 1 to End minus 1; End is 11 here.
    /// </summary>
    WcdmaPilotScanRendalorDebug,

    EpsSpectrumScanCaltavelDebug,

    WcdmaPilotScanTvpDebug,

    /// <summary>
    /// Add new keys after this one and before End, which then takes the next number and stays the
    /// upper bound.
    /// </summary>
    CallControlEventGenerator,

    /// <summary>
    /// Debug information of the first mobile (182's voice call event composer writes its events under it; guess).
    /// </summary>
    Mobile1,

    /// <summary>
    /// Debug information of 329's WCDMA scanned PLMN composer (written: the name it uses; what WTM stands for is not known).
    /// </summary>
    WTM,

    /// <summary>
    /// The end of the debug information key range.
    /// </summary>
    End,

    /// <summary>
    /// Marks a key that is not set (the same as None).</summary>
    Unknown = None,

    /// <summary>
    /// Marks the end of the keys, after End, so that no list of the values holds End twice.</summary>
    Count,
    /// <summary>
    /// Not a key of its own: asks for the default rendering of the debug information, so it takes no key setting
    /// (055's DebugInformationKeys skips it with None).</summary>
    UseDefaultRenderSettings,

    #endregion The actual debug information keys defined above the end mark
    // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
    Gsm_SqiMosCalculatorInternalState = 14,
    CallControlDetail = 15,
    // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
    AmrBlocks = 16,
    MessageMissing = 17,
    Info = 18,
    // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
    CodingSchemeTimeSlot = 19,
    NorriraRefinement = 20,
    // The key of the LG refinement's (175) RRC state composer's debug elements (a new number; guess).
    RrcStateComposer = 21,
    // The Rendalor refinement's (135) key of its pilot scan composer's debug elements (guess: its pilot scan debug key).
    WcdmaConfiguration = WcdmaPilotScanRendalorDebug,
    // The Caltavel refinement's (296) name of its spectrum scan composer's debug key.
    EpsSpectrumScanRefinement = EpsSpectrumScanCaltavelDebug,
  }
}
