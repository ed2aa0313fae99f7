/*
 * Holds one request together with the port that should receive its response and the time allowed
 * for it. This is the item type of the controller's task port.
 */
using System;
using Microsoft.Ccr.Core;
using NORRIRA.Equipment.Rendalor.Messages;

namespace NORRIRA.Equipment.Rendalor.Controller
{
    public class ControllerTask
    {
        #region Internal Properties

        internal RendalorRequestBase Request
        {
            get;
            private set;
        }

        internal Port<RendalorResponseBase> ResponsePort
        {
            get;
            private set;
        }

        internal TimeSpan Timeout
        {
            get;
            private set;
        }

        #region Constructor(s)

        /// <summary>
        /// All three values are set only here, and the private setters keep them fixed for the
        /// task's lifetime.
        /// </summary>
        internal ControllerTask(RendalorRequestBase request, Port<RendalorResponseBase> responsePort, TimeSpan timeout)
        {
            Request = request;
            ResponsePort = responsePort;
            Timeout = timeout;
        }

        #endregion

        #endregion
    }
}
