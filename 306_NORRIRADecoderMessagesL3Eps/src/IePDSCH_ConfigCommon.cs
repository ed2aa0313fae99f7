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
	public class IePDSCH_ConfigCommon
	{
		#region Fields
	
	    private sbyte m__referenceSignalPower;
	    private byte m__p_b;

		#endregion Fields
	
		#region Properties
	
	    public sbyte referenceSignalPower
	    {
	        get { return this.m__referenceSignalPower; }
			internal set { this.m__referenceSignalPower = value; }
	    }
	
	    public byte p_b
	    {
	        get { return this.m__p_b; }
			internal set { this.m__p_b = value; }
	    }

		#endregion Properties

		#region Methods (public, internal)
	
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	        this.referenceSignalPower = (sbyte)(((byte)frame.Data.ToUInt32BigEndian(cursor, 7)) - 60);

			this.p_b = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
	    }

	    #endregion Methods
		#region Constructors
	    public IePDSCH_ConfigCommon()
	    {
	    }
		#endregion Constructors

	}
}
