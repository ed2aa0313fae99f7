using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// The Ie ESM information transfer flag class
	/// </summary>
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeESMInformationTransferFlag
	{   
        #region Members

        private Byte oh;
		
		/// <summary>
		/// Held value
		/// </summary>
		public Byte value
		{
			get
			{
				return oh;
			}
			internal set
			{
				oh = value;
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
			cursor.Move(3);
			value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
		}
	}
}
