/*
 * Defines the cleanup request frame, whose only field is one unsigned 16-bit value, Dummy; both
 * constructors wrap an existing frame and create that field for it.
 */
using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq
{
    /// <summary>
    /// Request Command for application.system.Cleanup
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class TvpCommandCleanupReq : TvpCommandReq
    {
        private UShortField m_dummy;

        public TvpCommandCleanupReq(Core.Data frame)
            : base(frame)
        {
            m_dummy = new UShortField(this);
        }

        public TvpCommandCleanupReq(byte[] frame, int size)
            : base(frame, size)
        {
            m_dummy = new UShortField(this);
        }

        /// <summary>
        /// Dummy reads and writes the field directly, with no checks.
        /// </summary>
        public ushort Dummy
        {
            get 
            {
                return m_dummy.Value; 
            }
            set { m_dummy.Value = value; }
        }

    }
}
