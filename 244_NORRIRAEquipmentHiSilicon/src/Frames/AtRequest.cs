/*
 * Request frame that carries one AT command in a byte-array field. The command is ASCII text
 * followed by a carriage return and zero-padded to a multiple of four bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public partial class AtRequest : HiSiliconRequestFrame
    {
        private const uint AtRequestOperationCode = 0x21;
        private const string CarriageReturn = "\r";

        private ByteArrayField atRequest;

        internal AtRequest(int size, uint messageId, CatType catType, byte catMode, byte catUe, ushort paramSize,
            string atCommand)
            : base(size, messageId, catType, catMode, catUe, paramSize)
        {
            InternalCreate(atCommand);
        }

        private void InternalCreate(string atCommand)
        {
            // The field is sized to the padded length, so the bytes assigned below must fill it
            // exactly.
            atRequest = new ByteArrayField(GetCommandLength(atCommand, true), this);
            List<byte> commandData = new List<byte>();
            commandData.AddRange(Encoding.ASCII.GetBytes(atCommand));
            commandData.AddRange(Encoding.ASCII.GetBytes(CarriageReturn));

            // Pads with zeros up to the padded length. For "AT", 2+1=3 bytes grows to 4, giving
            // one zero; for "ATI1", 4+1=5 grows to 8, giving three zeros.
            for (int i = 0; i < (GetCommandLength(atCommand, true) - GetCommandLength(atCommand, false)); i++)
            {
                commandData.Add(0x00);
            }

            atRequest.Value = commandData.ToArray();
        }

        private static ushort GetCommandLength(string atCommand, bool includePadding)
        {
            // Counts characters. ASCII encoding writes one byte per character, so this equals the
            // byte count.
            ushort length = (ushort)(atCommand.Length + CarriageReturn.Length);
            if (includePadding)
            {
                while (length % 4 != 0)
                    length++;
            }
            return length;
        }
    }
}
