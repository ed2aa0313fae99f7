/*
 * Base frame for control messages: it holds a log code field and a body size field, and its frame
 * length is 4 plus the body size.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.LG.Messages
{
    /// <summary>
    ///   Base for LG control messages
    /// </summary>
    [Serializable]
    internal abstract class LgControlMessageBase : DataFrame
    {
        private UShortField m_logCode;
        private UShortField m_bodySize;

        protected LgControlMessageBase(ushort logCode)
            : this(logCode, 0)
        {
        }

        /// <summary>
        /// With bodySize 0, which the one-argument constructor passes, the frame length is 4.
        /// </summary>
        protected LgControlMessageBase(ushort logCode, ushort bodySize)
            : base(4 + bodySize)
        {
            m_logCode = new UShortField(this) {Value = logCode};
            m_bodySize = new UShortField(this) {Value = bodySize};
        }
    }
}
