using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;

/* BEGIN: AssociatedReal=$Source$ */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeHiSiliconFloat_32bit
	{
		#region Constructs
		public IeHiSiliconFloat_32bit()
		{
		}
		#endregion

		#region Public Properties
		public uint representation
		{
			get
			{
				return this.m_representation;
			}
			internal set
			{
				this.m_representation = value;
			}
		}

		public Ievalue_x1k Optionalvalue_x1K
		{
			get
			{
				return this.m_optionalValueX1k;
			}
			internal set
			{
				this.m_optionalValueX1k = value;
			}
		}

		#endregion
		
		#region Private Properties
		private uint m_representation;
		private Ievalue_x1k m_optionalValueX1k;
		#endregion

		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.representation = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

			var o = new ValueMapper();
			o.iValue = this.representation;
			if (!float.IsInfinity(o.fValue) & !float.IsNaN(o.fValue))
			{
			    Ievalue_x1k ValueX1k;
			    
			    ValueX1k = new Ievalue_x1k();
			   
			    byte[] bArr = BitConverter.GetBytes(this.representation);
			    DataFrame df;
			    df = new DataFrame(bArr,4);
			    Cursor c;
			    c = new Cursor<byte>(df.Length,false);
			    ValueX1k.Decode(df,c,context);
			    this.Optionalvalue_x1K = ValueX1k;
			}
		}
		#endregion
	}
}
/* END: AssociatedReal=$Source$ */
