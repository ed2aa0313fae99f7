namespace NORRIRA.Equipment.OnDevice.DataLinks
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.OnDevice.Configuration;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// This interface declares the functions that a data link handed to ODM must implement,
    /// and it has three categories of functionality:
    /// - data sends
    /// - data receives with data accessor semantics
    /// - data receives event notifications
    /// </summary>
    [CLSCompliant(false)]
    public interface IDataLink : IDisposable
    {
        #region Properties

        /// <summary>
        /// Gets a value indicating whether the IDataLink is activated.
        /// </summary>
        bool IsActivated
        {
            // Read-only here: callers cannot set it directly and go through Activate and
            // Deactivate instead. Each of those returns its own bool, so a caller can check the
            // call's result and this property separately.
            get;
        }

        /// <summary>
        /// Gets the log id configuration of the IDataLink.
        /// </summary>
        LogIdElement LogIdConfiguration
        {
            get;
        }

        /// <summary>
        /// Gets or sets the maximum time to wait for a response from the socket
        /// </summary>
        TimeSpan ResponseTimeout
        {
            // One link-wide value, as opposed to the per-call accessTimeout passed to the second
            // Send overload. The contract does not say which of the two wins when both are given.
            get;
            // Settable at any time, including while the link is activated. TimeSpan allows zero
            // and negative values, and this contract sets no range, so any bounds are left to the
            // implementing link.
            set;
        }

        #endregion

        #region Events

        /// <summary>
        /// This event happens for each complete frame received
        /// </summary>
        event EventHandler<FrameEventArgs> Received;

        /// <summary>
        /// This event happens for each message send
        /// </summary>
        event EventHandler<FrameEventArgs> Sent;

        /// <summary>
        /// This event is used to report an error after completion
        /// of service request to ODM (user-deferred)
        /// </summary>
        event EventHandler<ErrorReceivedEventArgs> ErrorReceived;

        #endregion

        #region Public Methods

        /// <summary>
        /// Opens a IDataLink based on the settings defined in the App.config.
        /// </summary>
        /// <returns>True if it is successfully activated.</returns>
        bool Activate();

        /// <summary>
        /// Closes the IDataLink.
        /// </summary>
        /// <returns>True, if the IDataLink is deactivated successfully; otherwise false.</returns>
        bool Deactivate();

        /// <summary>
        /// Sends the specified frame at the supplied address.
        /// </summary>
        /// <param name="frame">The frame to send.</param>
        /// <returns>True if frame is sent successfully; Else, false.</returns>
        bool Send(DataFrame frame);

        /// <summary>
        /// Sends the specified service frame aligning network access timeout to the supplied value.
        /// </summary>
        /// <param name="frame">Service frame to be sent.</param>
        /// <param name="accessTimeout">
        /// Guidance to the underlying data link on timeout to apply during network transactions.
        /// </param>
        /// <returns>True on successfully send else false</returns>
        bool Send(DataFrame frame, TimeSpan accessTimeout);

        /// <summary>
        /// Called to set the parent mediator of the Datalink
        /// </summary>
        /// <param name="mediator">The mediator to set</param>
        void SetMediator(OdmDataLinkMediator mediator);

        #endregion
    }
}
