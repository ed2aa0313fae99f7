namespace NORRIRA.Equipment.MIVOTO
{
    using System;

    public enum InternalFunctionId
    {
        GetProtocolInfo = 0
    }

    /// <summary>
    /// Protocol version enumeration.
    /// </summary>
    [Serializable]
    public enum MivotoPlatformVersion
    {
        /// <summary>
        /// Undefined protocol version.
        /// </summary>
        Undefined = 0,
        /// <summary>
        /// Protocol version A1.
        /// </summary>
        A1 = 1,
        /// <summary>
        /// Protocol version A2.
        /// </summary>
        A2 = 2,
        /// <summary>
        /// Protocol version Thor.
        /// </summary>
        Thor = 3,
    }
}
