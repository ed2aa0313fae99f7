using System;

namespace NORRIRA.DspFreeController
{
    /// <summary>
    /// Describe the relationship between the connected channel and the paired channel.
    /// The control mode specified whether the connected channel acts as a master or slave to the paired channel.
    /// </summary>
    internal class DspFreeChannelDescriptor : IDisposable
    {
        #region Private Member Variables

        private bool m_disposed;

        #endregion

        #region Public Member Functions

        /// <summary>
        /// Disposes the object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Internal Member Functions

        /// <summary>
        /// Gets or sets the connected channel.
        /// </summary>
        internal DspFreeChannelNumber ConnectedChannel
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the paired channel.
        /// </summary>
        internal DspFreeChannelNumber PairedChannel
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the equipment mode.
        /// </summary>
        internal DspFreeControlMode EquipmentMode
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DspFreeChannelDescriptor" /> class.
        /// </summary>
        /// <param name="connectedChannel">The connected channel.</param>
        /// <param name="pairedChannel">The paired channel.</param>
        /// <param name="mode">The control mode.</param>
        internal DspFreeChannelDescriptor(
            DspFreeChannelNumber connectedChannel,
            DspFreeChannelNumber pairedChannel,
            DspFreeControlMode mode
            )
        {
            ConnectedChannel = connectedChannel;
            PairedChannel = pairedChannel;
            EquipmentMode = mode;
        }

        #endregion

        #region Private Functions

        private void Dispose(bool disposing)
        {
            if (true != m_disposed)
            {
                m_disposed = true;
            }
        }

        #endregion
    }
}
