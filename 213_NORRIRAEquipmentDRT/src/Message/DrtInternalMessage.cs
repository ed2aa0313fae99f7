namespace NORRIRA.Equipment.DRT.Message
{
    using System;
    using NORRIRA.DataModel;

    /// <summary>
    /// Class representing internal communications for the DRT plugin.
    /// </summary>
    [Serializable]
    public partial class DrtInternalMessage : MessageBase
    {
        /// <summary>
        /// The payload field.
        /// </summary>
        private ByteArrayField payload;
    }
}
