using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary> Src class: IeCCMultimediaAudioProfileFilename </summary>
    /// <remarks> This structure is generated from asn1 file under GeneratedCode directory </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeCCMultimediaAudioProfileFilename
    {
        #region ASN.1
        #region Member Fields:
        /*
        	CCMultimediaAudioProfileFilename  ::= SEQUENCE
        	{
        	FileName IA5String
        	}
        */
        private byte m_ieLength;
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_fileName;
        #endregion // Member Fields:

        #region Public Propertiess:

        /// <summary>
        /// IELength
        /// </summary>
        public byte IELength { get { return m_ieLength; } internal set { m_ieLength = value; } }

        /// <summary>
        /// FileName
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit FileName { get { return m_fileName; } internal set { m_fileName = value; } }

        #endregion // Public Propertiess:

        #region Public Methods:
        /// <summary>Decode
        /// 
        /// Src: CCMultimediaAudioProfileFilename.cs
        ///=========================================
        ///CCMultimediaAudioProfileFilename  ::= SEQUENCE
        ///{
        ///FileName IA5String
        ///}
        ///
        ///</summary>
        /// <param name="frame"> DataFrame
        /// <param name="cursor"> Cursor
        /// <param name="context"> DecoderContext
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit valueOfTypeIeAsciiString_8bit = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            valueOfTypeIeAsciiString_8bit.Decode(frame, cursor, context, IELength);
            FileName = valueOfTypeIeAsciiString_8bit;
        }
        #endregion // Methods:
        #endregion ASN.1
    }
}
