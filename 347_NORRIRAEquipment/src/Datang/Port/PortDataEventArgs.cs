using System;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Datang.Port
{
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Provides an event argument data type to pass raw Datang data buffers to the next module in the pipeline.
    /// </summary>
    public class PortDataEventArgs : EventArgs
    {
        Data data = new Data();

        public Data Data
        {
            get { return data; }
            set { data.SetData( value ); }
        }
    }
}
