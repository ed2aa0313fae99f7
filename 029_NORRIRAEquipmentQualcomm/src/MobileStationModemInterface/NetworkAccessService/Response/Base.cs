/*
 * Serves as the parse-only base for network access responses. The result TLV (type 0x02) holds two
 * 16-bit values: the first is read as Result and the second as ErrorCode.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Response
{
    [Serializable]
    [SuppressMessage(
        "Microsoft.Maintainability",
        "CA1501",
        Justification = "This is the hierarchy")]
    internal abstract class Base : Message
    {
        private const byte ResultCodeType = 0x02;
        private const byte ResultCodeLength = 0x04;
        
        protected Base(byte[] value, int size)
            : base(value, size)
        {
        }

        /// <summary>
        /// Reads the first short of TLV 0x02; if that TLV is missing, the out value stays 0, so the
        /// cast returns the Result member whose value is 0.
        /// </summary>
        internal Result Result
        {
            get
            {
                short result = 0;
                short ercd = 0;
                this.TryGetFromType(ResultCodeType, out result, out ercd);
                return (Result)result;
            }
        }

        internal ErrorCode ErrorCode
        {
            // Reads the second short, which starts at byte offset 2 of the same TLV; a missing TLV
            // gives ErrorCode 0.
            get
            {
                short result = 0;
                short ercd = 0;
                this.TryGetFromType(ResultCodeType, out result, out ercd);
                return (ErrorCode)ercd;
            }
        }
    }
}
