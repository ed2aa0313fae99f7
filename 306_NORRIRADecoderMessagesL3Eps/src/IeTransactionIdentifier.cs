using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// The Ie transaction identifier class
	/// </summary>
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTransactionIdentifier
	{   
        #region Members

        private Byte nv;
		
		private Byte nw;
		
		private Byte nx;
		
		private Byte ny;
		
		private IeTransactionIdentifier.TagTIE nz;
		
		/// <summary>
		/// Held Length
		/// </summary>
		public Byte Length
		{
			get
			{
				return nv;
			}
			internal set
			{
				nv = value;
			}
		}

        /// <summary>
        /// Held tiflag
        /// </summary>
		public Byte TiFlag
		{
			get
			{
				return nw;
			}
			internal set
			{
				nw = value;
			}
		}
		/// <summary>
		/// Held tivalue
		/// </summary>
		public Byte TiValue
		{
			get
			{
				return nx;
			}
			internal set
			{
				nx = value;
			}
		}
		/// <summary>
		/// Held spare
		/// </summary>
		public Byte Spare
		{
			get
			{
				return ny;
			}
			internal set
			{
				ny = value;
			}
		}

        /// <summary>
        /// Held OptionalTIE
        /// </summary>
		public IeTransactionIdentifier.TagTIE OptionalTIE
		{
			get
			{
				return nz;
			}
			internal set
			{
				nz = value;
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
			if(Length<1 || Length>2)
			{
				context.AddRangeFaultWarning("value is wrong",Length,"UE range limited",cursor.BitPosition-1*8,cursor.BitPosition-1);
			}
			cursor.PushBitLimit(Length*8);
			try
			{
				TiFlag=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
				TiValue=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
				Spare=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
				if(Length>1)
				{
					IeTransactionIdentifier.TagTIE obj=new IeTransactionIdentifier.TagTIE();
					obj.Decode(frame,cursor,context);
					OptionalTIE=obj;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
        #region Nested Types
		/// <summary>
		/// The Tag TIE class
		/// </summary>
        [Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagTIE
		{        
            #region Members

            private Byte oa;
			
			private Byte ob;
			
			/// <summary>
			/// Held Ext
			/// </summary>
			public Byte Ext
			{
				get
				{
					return oa;
				}
				internal set
				{
					oa = value;
				}
			}
			/// <summary>
			/// Held TiValueExtended
			/// </summary>
			public Byte TiValueExtended
			{
				get
				{
					return ob;
				}
				internal set
				{
					ob = value;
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
				Ext=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
				TiValueExtended=(byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,7);
			}
		}
        #endregion
	}
}
