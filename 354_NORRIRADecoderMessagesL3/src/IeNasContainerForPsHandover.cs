using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeNasContainerForPsHandover
    {
        /// <summary>
        /// Gets the NAS_CONTAINER_LENGTH value.
        /// </summary>
        public byte NAS_CONTAINER_LENGTH { get; internal set; }

        /// <summary>
        /// Gets the valuePart value.
        /// </summary>
        public IeNasContainerForPsHo valuePart { get; internal set; }

        /// <summary>
        /// Decode the IeNasContainerForPsHandover instance.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.NAS_CONTAINER_LENGTH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            cursor.PushBitLimit(this.NAS_CONTAINER_LENGTH * 8);
            try
            {
                IeNasContainerForPsHo tmpvaluePart = new IeNasContainerForPsHo();
                tmpvaluePart.Decode(frame, cursor, context);
                this.valuePart = tmpvaluePart;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
