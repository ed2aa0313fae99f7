using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// The Ie esm notification indicator class
	/// </summary>
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEsmNotificationIndicator
	{   
        #region Members

        private Byte of;
		
		private Byte og;
		
		/// <summary>
		/// Held Length
		/// </summary>
		public Byte Length
		{
			get
			{
				return of;
			}
			internal set
			{
				of = value;
			}
		}
		/// <summary>
		/// Held Value
		/// </summary>
		public Byte Value
		{
			get
			{
				return og;
			}
			internal set
			{
				og = value;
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
			Length=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
			cursor.PushBitLimit(Length*8);
			try
			{
				Value=DataBitConverter.ToByteBigEndian(frame.Data,cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
