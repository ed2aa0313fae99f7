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
	public class IeTCRI_Cleanup
    {
        /// <summary>Gets the Ie dummy values.</summary>
        private UInt16 m_dummy;
        public UInt16 dummy
        {
            get { return m_dummy; }
            internal set { m_dummy = value; }
        }

        /// <summary>Decodes IeTCRI_Cleanup from the specified frame.</summary>
        /// <param name="frame">Dataframe used for decoding.</param>
        /// <param name="cursor">The cursor containing current decode position and limits.</param>
        /// <param name="context">The context for the decoder.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region --------------Ie dummy---------------

            dummy = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            #endregion Ie dummy
		}
	}
}
