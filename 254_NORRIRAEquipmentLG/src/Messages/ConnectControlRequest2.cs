/*
 * Declares the fixed layout of a connect control request: two ushort fields, then a user name, a
 * password and an APN, each as a uint length followed by a fixed-size byte area.
 */
using System;

using NORRIRA.Equipment.LG.Messages.Enums;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.LG.Messages
{
    /// <summary>
    /// Connect control request.
    /// </summary>
    [Serializable]
    partial class ConnectControlRequest2 : LgControlMessageBase
    {
        private const int UserNameMaxLength = 32;
        private const int PasswordMaxLength = 32;
        private const int ApnMaxLength = 100;
        
        /// <summary>
        /// The fields are summed in declaration order, and each byte area counts at its maximum
        /// (32, 32 and 100 bytes), whatever its length field holds.
        /// </summary>
        private static int SizeOf { get { return UShortField.SizeOf + UShortField.SizeOf + UIntField.SizeOf + UserNameMaxLength + UIntField.SizeOf + PasswordMaxLength + UIntField.SizeOf + ApnMaxLength; } }

        /// <summary> Defines Log Code .</summary> 
        private static UInt16 LogCode = 0x1213; 
         
        private UShortField m_pdnType;
        private UShortField m_ipAlloc;
        private UIntField m_userNameLength;
        private ByteArrayField m_userName;
        private UIntField m_passwordLength;
        private ByteArrayField m_password;
        private UIntField m_apnLength;
        private ByteArrayField m_apn;
    }
}
