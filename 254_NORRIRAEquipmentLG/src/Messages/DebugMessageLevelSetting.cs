using System;
using NORRIRA.Equipment.LG.Messages.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.LG.Messages
{
    /// <summary>
    /// Debug Message Level settings packet sent to control norrira debug message configurations.
    /// </summary>
    [Serializable]
    partial class DebugMessageLevelSetting : LgControlMessageBase
    {
        /// <summary> Defines Log Code .</summary> 
        private static UInt16 LogCode = (UInt16)0x0005; 

        private UIntField m_debugLevel; 
        
    }
}
