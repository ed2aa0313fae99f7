using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{

    /// <summary>
    ///Type of IE
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpWcdmaLayer1FrameSlot
    {

        private IeTvpLength1_3 length;

        private ushort freeRunningFrameSlot;

        private ushort frameSlot;

        public IeTvpLength1_3 ieLength
        {
            get
            {
                return (length);
            }

            internal set
            {
                length = value;
            }
        }

        public ushort FreeRunningFrameSlot
        {
            get
            {
                return (freeRunningFrameSlot);
            }

            internal set
            {
                freeRunningFrameSlot = value;
            }
        }

        public ushort FrameSlot
        {
            get
            {
                return (frameSlot);
            }

            internal set
            {
                frameSlot = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 lengthIe = new IeTvpLength1_3();
            lengthIe.Decode(frame, cursor, context);
            ieLength = lengthIe;
            cursor.PushBitLimit(ieLength.Length * 8);
            try
            {
                FreeRunningFrameSlot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                FrameSlot = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            return;
        }

        public IeTvpWcdmaLayer1FrameSlot()
        {
        }
    }
}
