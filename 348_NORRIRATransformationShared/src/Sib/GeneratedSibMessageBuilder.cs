/*
 * Builds a generated SIB message as a five-byte header followed by the payload. The header holds
 * two big-endian bytes of UARFCN, two big-endian bytes of scrambling code, and one SIB-type byte.
 */
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Messages.L3;
using System.Collections.Generic;

namespace NORRIRA.Transformation.Shared.Sib
{
    internal static class GeneratedSibMessageBuilder
    {
        /// <summary>
        /// Only the low 16 bits of uarfcn and scramblingCode are kept. For example, 10700 (0x29CC)
        /// is written as 0x29, 0xCC, and any higher bits are dropped.
        /// </summary>
        internal static ReadOnlyCollection<byte> BuildMessage(IReadOnlyList<byte> payLoad, uint uarfcn, uint scramblingCode, 
            ManualRrcSibType sysInfoBlock)
        {
            List<byte> generatedMessage = new List<byte>();

            //2 bytes hard-coded for UARFCN
            generatedMessage.Add((byte)((uarfcn & 0xff00) >> 8));
            // Masking with 0xff keeps only the low byte, which is written after the high byte.
            generatedMessage.Add((byte)(uarfcn & 0xff));
            
            //2 bytes hard-coded for scrambling code
            generatedMessage.Add((byte)((scramblingCode & 0xff00) >> 8));
            generatedMessage.Add((byte)(scramblingCode & 0xff));
            
            //1 byte hard-coded for SIB type
            //Plus one since the decoder treats 0 as 1.
            generatedMessage.Add((byte)((int)sysInfoBlock + 1));

            //Payload follows
            generatedMessage.AddRange(payLoad);

            // The payload is copied in, so the result does not change if the caller's list changes
            // later.
            return generatedMessage.AsReadOnly();
        }        
    }
}
