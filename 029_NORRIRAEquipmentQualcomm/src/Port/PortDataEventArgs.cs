namespace NORRIRA.Equipment.Qualcomm.Port
{
    using System.Collections.Generic;

    /// <summary>
    /// Data available from port
    /// </summary>
    public class PortDataEventArgs : System.EventArgs
    {
        private IEnumerable<Core.Data> data;

        /// <summary>
        /// Gets or sets collection of received data
        /// </summary>
        public IEnumerable<Core.Data> Data
        {
            get { return this.data; }
            set { this.data = value; }
        }
    }
}
