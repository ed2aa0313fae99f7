using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// The Ie sm EPS qo s class
	/// </summary>
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSmEPSQoS
	{   
        #region Members

        private Byte od;
		
		private IeEPSQoS oe;
		
		/// <summary>
		/// Held Length
		/// </summary>
		public Byte Length
		{
			get
			{
				return od;
			}
			internal set
			{
				od = value;
			}
		}
		/// <summary>
		/// Held EPSQoS
		/// </summary>
		public IeEPSQoS EPSQoS
		{
			get
			{
				return oe;
			}
			internal set
			{
				oe = value;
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
			IeEPSQoS obj=new IeEPSQoS();
			obj.Decode(frame,cursor,context,Length);
			EPSQoS=obj;
		}
	}
}
