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
    public class IeTvpHeaderBlockLayer3Control
    {

        private IeTvpLength1_3 length;

        private IeTvpLayer3Control messageControlStatus;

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

        public IeTvpLayer3Control MessageControlStatus
        {
            get
            {
                return (messageControlStatus);
            }

            internal set
            {
                messageControlStatus = value;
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
                IeTvpLayer3Control layer3Control = new IeTvpLayer3Control();
                layer3Control.Decode(frame, cursor, context);
                MessageControlStatus = layer3Control;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
