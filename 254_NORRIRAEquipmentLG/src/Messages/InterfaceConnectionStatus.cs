using System;
using NORRIRA.Equipment.LG.Messages.Enums;

namespace NORRIRA.Equipment.LG.Messages
{
    /// <summary>
    /// Interface Connection Status.
    /// </summary>
    [Serializable]
    partial class InterfaceConnectionStatus: LgControlMessageBase
    {
        /// <summary> Defines Log Code .</summary> 
        private static UInt16 LogCode = 0x100A;
  
    }
}
