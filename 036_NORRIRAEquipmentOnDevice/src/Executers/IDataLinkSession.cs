using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.ServiceModel;

namespace NORRIRA.Equipment.OnDevice.Executers
{
    /// <summary>
    /// Provides a high-level protocol stack for a particular core service domain.
    /// </summary>
    /// <typeparam name="TSettings">
    /// The type for the service settings
    /// </typeparam>
    internal interface IDataLinkSession<TSettings> where TSettings : IServiceSettingsSet
    {
        #region Public Methods

        /// <summary>
        /// Sendings the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <returns>True if the message is sent successfully; else, false</returns>
        bool Send(DataFrame frame);

        /// <summary>
        /// Sends and receives the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns>
        /// The return value either contains an earlier gathered message 
        /// if it was buffered or a message received during the execution of this call
        /// but that arrived after the provided timeout value.
        /// </returns>
        Message SendAndReceive(BaseRequest frame, TimeSpan? timeout = null);

        /// <summary>
        /// Waits for all the specified messages arrive and when they do invoke the associated
        /// analyzer. This continues until the timeout is reached.
        /// </summary>
        /// <param name="contextId">The reference context id</param>
        /// <param name="messageList">The list of expected responses.</param>
        /// <param name="messageAnalyzer">The analyzer function object.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns>
        /// True if no response messages associated with contextId are waiting
        /// to be processed.
        /// </returns>
        bool WaitAndAnalyze(
            ushort contextId,
            IList<IdentityRepository.MessageIdentity> messageList,
            Action<Message> messageAnalyzer,
            TimeSpan timeout);

        /// <summary>
        /// Waits for all the specified messages arrive and when they do invoke the associated
        /// analyzer. This continues until the ODM response is received.
        /// </summary>
        /// <param name="messageList">
        /// The list of expected response message identities
        /// </param>
        /// <param name="messageAnalyzer">The analyzer function object.</param>
        /// <param name="timeout">
        /// The wait timeout multiplier 2.5 X datalink timeout
        /// </param>
        /// <returns>
        /// True if no response messages associated with contextId are waiting
        /// to be processed.
        /// </returns>
        bool WaitAndAnalyze(
            IList<IdentityRepository.MessageIdentity> messageList,
            Action<Message> messageAnalyzer,
            TimeSpan? timeout = null);

        /// <summary>
        /// Sends the command and receives response.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns>
        /// An <see cref="Message"/> that is the response to the sent message.
        /// </returns>
        /// <exception cref="ODMTimeoutException">
        /// </exception>
        Message SendCommandReceiveResponse(BaseRequest frame, TimeSpan timeout);

        #endregion
    }
}
