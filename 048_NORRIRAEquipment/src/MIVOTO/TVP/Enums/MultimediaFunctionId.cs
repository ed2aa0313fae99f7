namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region MultimediaFunctionId

    /// <summary>
    /// Multimedia Function Id.
    /// </summary>
    public enum MultimediaFunctionId
        : int
    {
        /// <summary>
        /// Audio profile file.
        /// </summary>
        AudioProfileFile = 0
    }

    #endregion
}
