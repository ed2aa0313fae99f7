using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.LG.Messages.Enums;

namespace NORRIRA.Equipment.LG.Messages
{
    using Data = NORRIRA.Core.Data;

    /// <summary>
    /// Defines the data sent and received on LG Channels.
    /// </summary>
    [Serializable]
    partial class LgMessage : NorriraHeader
    {
        #region Members
    
        ByteArrayField m_data;

        #endregion
        /// <summary>
        /// Create a LGMessage that is received from the LG device.
        /// </summary>
        /// <param name="data">The data of the message.</param>
        public LgMessage(Data data)
            : this(data, Direction.FromDevice)
        {
          
        }
    }
}
