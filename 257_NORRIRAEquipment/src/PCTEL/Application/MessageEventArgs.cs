/*
 * Carries a single Message through an event as EventArgs. The class, its constructor and its
 * property are all internal, so only this assembly can create or read it.
 */
using System;

namespace NORRIRA.Equipment.PCTEL.Application
{
    class MessageEventArgs : EventArgs
    {
        #region Fields

        private Message m_message;

        #endregion

        #region Constructor(s)

        internal MessageEventArgs(Message value)
        {
            Message = value;
        }

        #endregion

        #region Properties

        internal Message Message
        {
            get { return m_message; }
            set { m_message = value; }
        }

        #endregion
    }
}
