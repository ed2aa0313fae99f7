namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region BsysFunctionId

    /// <summary>
    /// Basic System Services Function Id.
    /// </summary>
    public enum BsysFunctionId
        : int
    {
        /// <summary>
        /// Reads part of a GDFS unit.
        /// </summary>
        GdfsReadUnitPartial = 0,

        /// <summary>
        /// Writes part of a GDFS unit.
        /// </summary>
        GdfsWriteUnitPartial = 1,

        /// <summary>
        /// Gets the size of a GDFS unit.
        /// </summary>
        GdfsGetUnitSize = 2,

        /// <summary>
        /// Deletes a GDFS unit.
        /// </summary>
        GdfsDeleteUnit = 3
    }

    #endregion
}
