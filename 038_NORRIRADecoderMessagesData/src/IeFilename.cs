using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE IeFilename
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeFilename
    {
        /// <summary>
        /// Gets or sets length
        /// </summary>

        private Byte _length;
        public Byte length
        {
            get
            {
                return this._length;
            }
            internal set
            {
                this._length = value;
            }
        }
        /// <summary>
        /// Gets or sets fileNameText
        /// </summary>

        private IeAsciiString_8bit _fileNameText;
        public IeAsciiString_8bit fileNameText
        {
            get
            {
                return this._fileNameText;
            }
            internal set
            {
                this._fileNameText = value;
            }
        }
        /// <summary>
        /// Decode the bit stream.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            
                this.length = frame.Data.ToByteBigEndian(cursor);
            
            if ((this.length < 1))
            {
                context.AddRangeFaultWarning("length", this.length, "1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            
            IeAsciiString_8bit fileNameText = new IeAsciiString_8bit();
            fileNameText.Decode(frame, cursor, context, this.length);
            this.fileNameText = fileNameText;
            
            return;
        }
    }
}
