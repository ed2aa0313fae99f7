using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBeginningBlockData
    {
        BeginningBlockDataOverwrite m_Overwrite;

        public BeginningBlockDataOverwrite Overwrite
        {
            get { return m_Overwrite; }
            internal set { m_Overwrite = value; }
        }
        uint m_TotalLength;

        public uint TotalLength
        {
            get { return m_TotalLength; }
            internal set { m_TotalLength = value; }
        }
        IeFileAttributesStructure m_Attributes;

        public IeFileAttributesStructure Attributes
        {
            get { return m_Attributes; }
            internal set { m_Attributes = value; }
        }
        IeLength8AsciiString_8bit m_FileName;

        public IeLength8AsciiString_8bit FileName
        {
            get { return m_FileName; }
            internal set { m_FileName = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int n = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            Overwrite = (BeginningBlockDataOverwrite)n;
            TotalLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IeFileAttributesStructure _Attributes = new IeFileAttributesStructure();
            _Attributes.Decode(frame, cursor, context);
            Attributes = _Attributes;
            IeLength8AsciiString_8bit _FileName = new IeLength8AsciiString_8bit();
            _FileName.Decode(frame, cursor, context);
            FileName = _FileName;
        }

    }
}
