using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Tup;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Implements: 4.01: IeRatscch_ACK_UNK
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRatscch_ACK_UNK
	{

        public IeRatscch_ACK_UNK()
        {
        }

		/// <summary>
		/// Decodes the provided data into this instance.
		/// </summary>
		/// <param name="frame">The data to decode.</param>
		/// <param name="cursor">The cursor indicating the start position.</param>
		/// <param name="context">Contains information that can assist in 
        /// packet decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
        }
	}
}
