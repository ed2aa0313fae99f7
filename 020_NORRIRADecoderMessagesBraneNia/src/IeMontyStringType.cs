using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
	public class IeMontyStringType
    {
        /// <summary>Gets the IeMontyStringType  array values.</summary>
        private ReadOnlyCollection<Byte> m_contents;
        public ReadOnlyCollection<Byte> Contents
        {
            get
            {
                // Handle unassigned
                if (m_contents == null)
                {
                    m_contents = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                return m_contents;
            }
            internal set { m_contents = value; }
        }


        /// <summary>Decodes IeMontyStringType from the specified frame.</summary>
        /// <param name="frame">Dataframe used for decoding.</param>
        /// <param name="cursor">The cursor containing current decode position and limits.</param>
        /// <param name="context">The context for the decoder.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region --------------Array contents---------------
            // NOTE: Array is handcoded
            List<Byte> contents = new List<Byte>(512);
            for (int i = 0; i < 512; i++)
            {
                if (cursor.BitsLeft < 8)
                {
                    break; // Exit loop as no more data available
                }

                contents.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            Contents =  new ReadOnlyCollection<Byte>(contents);
            #endregion Array contents
		}
	}
}
