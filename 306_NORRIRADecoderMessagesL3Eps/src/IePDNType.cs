using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// The Ie PDN type class
	/// </summary>
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePDNType
	{   
        #region Members

        private Byte oi;
		
		private Byte oj;
		
		/// <summary>
		/// Held Spare
		/// </summary>
		public Byte Spare
		{
			get
			{
				return oi;
			}
			internal set
			{
				oi = value;
			}
		}
		/// <summary>
		/// Held value
		/// </summary>
		public Byte value
		{
			get
			{
				return oj;
			}
			internal set
			{
				oj = value;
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
			Spare=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
			value=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
		}
	}
}
