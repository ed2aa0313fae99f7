using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.LG.Port
{
    using Data = NORRIRA.Core.Data;

    /// <summary>
    /// Represents port data event args.
    /// </summary>
    public class PortDataEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        public Data Data { get; set; }
    }
}
