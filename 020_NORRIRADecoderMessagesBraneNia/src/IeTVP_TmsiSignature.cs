using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
	public class IeTVP_TmsiSignature
    {
        /// <summary>Gets the Ie Ie Information Values.</summary>
        private UInt32 m_Value;

        public UInt32 Value
        {
            get
            {
                return m_Value;
            }
            internal set
            {
                m_Value = value;
            }
        }

        /// <summary>Decodes IeTVP_TmsiSignature from the specified frame.</summary>
        /// <param name="frame">Dataframe used for decoding.</param>
        /// <param name="cursor">The cursor containing current decode position and limits.</param>
        /// <param name="context">The context for the decoder.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}
	}
}
