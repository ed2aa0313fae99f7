using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.Application.Request
{
    /// <summary>
    /// Identify meassuring equipment failure or other errors.
    /// </summary>
    [Serializable]
    public class ErrorRequest : ErrorMessage
    {
        /// <summary>
        /// Not marked NonSerialized, so it is part of the serialized state.
        /// </summary>
        ShortField m_index;
    }
}
