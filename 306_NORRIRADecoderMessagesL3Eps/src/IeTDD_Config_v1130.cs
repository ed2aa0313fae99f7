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
	public partial class IeTDD_Config_v1130
	{
		#region Fields
	
	    private byte m__specialSubframePatterns_v1130;

		#endregion Fields

	    #region Properties
	
	    public byte specialSubframePatterns_v1130
	    {
	        get { return this.m__specialSubframePatterns_v1130; }
			internal set { this.m__specialSubframePatterns_v1130 = value; }
	    }

		#endregion Properties

	    #region Methods (public, internal)
	
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	        this.specialSubframePatterns_v1130 = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
	    }

	    #endregion Methods

	}
}
