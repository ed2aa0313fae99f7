using System;
using NORRIRA.Equipment.LG.Messages.Enums;


namespace NORRIRA.Equipment.LG.Messages
{
    /// <summary>
    /// UE Version Information
    /// </summary>
    [Serializable]
    partial class UeVersionInformation : LgControlMessageBase
    {
        /// <summary> Defines Log Code .</summary>  
        private static UInt16 LogCode = 0x1000;       
    }
}
