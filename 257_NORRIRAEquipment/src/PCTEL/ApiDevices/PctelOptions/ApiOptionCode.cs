/*
 * Builds an option by packing its option code into the upper 16 bits and its protocol code into
 * the lower 16 bits of one int.
 */
using System;
using NORRIRA.Equipment.PCTEL.Application.Option;

namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelOptions
{
    [Serializable]
    internal class ApiOptionCode : OptionCode
    {
        public ApiOptionCode(uint protocolCode, uint optionCode)
        {
            // For example, protocol 3 and option 5 give (5 << 16) | 3 = 327683.
            int flatOptionCode = (int)optionCode << 16 | (int)protocolCode;

            CreateOptionBase(flatOptionCode);
        }
    }
}
