using System.Collections.Generic;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.AT
{
    /// <summary>
    /// at command response contains the response frames
    /// sent as response by the modem after executing
    /// the at command
    /// </summary>
    public class ATResponse
    {
        #region private members

        private List<ResponseFrame> m_responses = null;
        private bool    m_commandExecuted = false;
        #endregion

        #region ctor

        public ATResponse()
        {
            m_responses = new List<ResponseFrame>();
        }
        #endregion

        #region public interface

        /// <summary>
        /// responses returned to the command
        /// issued
        /// </summary>
        public IList<ResponseFrame> Responses
        {
            get { return m_responses; }
        }

        /// <summary>
        /// command executed
        /// </summary>
        public bool Executed
        {
            get
            {
                return m_commandExecuted;
            }
            set
            {
                m_commandExecuted = value;
            }
        }

        /// <summary>
        /// adds a response frame received for the command
        /// </summary>
        /// <param name="frame"></param>
        public void AddResponse(ResponseFrame frame)
        {
            Tracer.Write(TraceCategory.Information,
                         TraceEventType.Verbose,           
                         "Response frame received: {0}",
                         frame.FrameId);

            // no matter what we returned the response received.
            // anybody (command/caller) is free to look up
            // the response and see if they understand it
            m_responses.Add(frame);
        }
        #endregion
    }
}
