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

        // Written (the class had no constructor): an error request carries the index of the error it asks about.
        public ErrorRequest(short index)
            : base(ShortField.SizeOf)
        {
            m_index = new ShortField(this);
            m_index.Value = index;
        }
    }
}
