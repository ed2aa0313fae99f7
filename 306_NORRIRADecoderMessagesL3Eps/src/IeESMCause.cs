using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// The Ie ESM cause class
	/// </summary>
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeESMCause
	{   
        #region Members

        private byte oc;
		
		/// <summary>
		/// Held value
		/// </summary>
		public byte value
		{
			get
			{
				return oc;
			}
			internal set
			{
				oc=value;
			}
		}
		#endregion
		
        /// <summary>
        /// The decode method.
        /// </summary>
        /// <param name="frame">data</param>
        /// <param name="cursor">frame cursor</param>
        /// <param name="context">decoder context</param>
		public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
		{
			value = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
		}
	}
}
