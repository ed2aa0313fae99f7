namespace NORRIRA.Decoder.Messages.L3Eps
{
	using NORRIRA.DataModel;
	using System;
	using System.Text;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeSupportedBandCombination_v1090
	{
		#region Fields
	
	    private System.Collections.ObjectModel.ReadOnlyCollection<IeBandCombinationParameters_v1090> m__sequence_1;
	    private byte m__sequence_1_size;

		#endregion Fields
	
	    #region Properties
	
	    public byte _sequence_1_size
	    {
	        get { return this.m__sequence_1_size; }
			internal set { this.m__sequence_1_size = value; }
	    }
	
	    public System.Collections.ObjectModel.ReadOnlyCollection<IeBandCombinationParameters_v1090> _sequence_1
	    {
	        get { return this.m__sequence_1 != null ? this.m__sequence_1 : (this.m__sequence_1 = new ReadOnlyCollection<IeBandCombinationParameters_v1090>(new List<IeBandCombinationParameters_v1090>())); }
			internal set { this.m__sequence_1 = value; }
	    }

		#endregion Properties
	
	    #region Methods (public, internal)
	
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	        this._sequence_1_size = (byte)(frame.Data.ToUInt32BigEndian(cursor, 7) + 1);
	        int _sequence_1_length = ((ulong)this._sequence_1_size <= 128) ? this._sequence_1_size : 128;
	        List<IeBandCombinationParameters_v1090> _sequence_1 = new List<IeBandCombinationParameters_v1090>(_sequence_1_length);
	        for (int i = 0; i < _sequence_1_length; i++)
	        {
	            IeBandCombinationParameters_v1090 sequence_1 = new IeBandCombinationParameters_v1090();
	            sequence_1.Decode(frame, cursor, context);
	            _sequence_1.Add(sequence_1);
	        }
	        this._sequence_1 = new ReadOnlyCollection<IeBandCombinationParameters_v1090>(_sequence_1);
	    }

	    #endregion Methods
		#region Constructors
	    public IeSupportedBandCombination_v1090()
	    {
	    }
		#endregion Constructors
	}
}
