using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// The Ie IPV6 adr class
	/// </summary>
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIPV6adr
	{   
        #region Members

        private UInt16 nr;
		
		private UInt16 ns;
		
		private UInt16 nt;
		
		private UInt16 nu;
		
		/// <summary>
		/// Held part1
		/// </summary>
		public UInt16 part1
		{
			get
			{
				return nr;
			}
			internal set
			{
				nr = value;
			}
		}
		/// <summary>
		/// Held part2
		/// </summary>
		public UInt16 part2
		{
			get
			{
				return ns;
			}
			internal set
			{
				ns = value;
			}
		}
		/// <summary>
		/// Held part3
		/// </summary>
		public UInt16 part3
		{
			get
			{
				return nt;
			}
			internal set
			{
				nt = value;
			}
		}
		/// <summary>
		/// Held part4
		/// </summary>
		public UInt16 part4
		{
			get
			{
				return nu;
			}
			internal set
			{
				nu = value;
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
			part1=DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
			part2=DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
			part3=DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
			part4=DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
		}
	}
}
