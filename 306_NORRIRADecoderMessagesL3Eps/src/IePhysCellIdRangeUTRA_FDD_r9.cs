namespace NORRIRA.Decoder.Messages.L3Eps
{
	using NORRIRA.DataModel;
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePhysCellIdRangeUTRA_FDD_r9
	{

		#region Fields
	
	    private IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;
	    private IePhysCellIdUTRA_FDD m__start_r9;
	    private System.Nullable<ushort> m__Optionalrange_r9;

		#endregion Fields
	
	    #region Properties
	
	    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
	    {
	        get { return this.m__BitmapOfOptionalFlags; }
			internal set { this.m__BitmapOfOptionalFlags = value; }
	    }
	
	    public IePhysCellIdUTRA_FDD start_r9
	    {
	        get { return this.m__start_r9; }
			internal set { this.m__start_r9 = value; }
	    }
	
	    public System.Nullable<ushort> Optionalrange_r9
	    {
	        get { return this.m__Optionalrange_r9; }
			internal set { this.m__Optionalrange_r9 = value; }
	    }

		#endregion Properties
	
	    #region Methods (public, internal)
	
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	        this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	        this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
	        IePhysCellIdUTRA_FDD _start_r9 = new IePhysCellIdUTRA_FDD();
	        _start_r9.Decode(frame, cursor, context);
	        this.start_r9 = _start_r9;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
	        {
	            this.Optionalrange_r9 = (ushort)(frame.Data.ToUInt32BigEndian(cursor, 9) + 2);
	        }
	    }

	    #endregion Methods

		#region Constructors
	    public IePhysCellIdRangeUTRA_FDD_r9()
	    {
	    }
		#endregion Constructors
	}
}
