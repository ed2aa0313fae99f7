/*
 * Serializable internal report built on NorriraHeader, with its payload held in a ByteArrayField.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Rendalor.Messages.Enums;

namespace NORRIRA.Equipment.Rendalor.Messages
{
    [Serializable]
    internal partial class RendalorInternalReport : NorriraHeader
    {
        private ByteArrayField m_payload;
    }
}
