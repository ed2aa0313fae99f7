namespace NORRIRA.Decoder.Messages.L3Eps
{
	#region Using Directives
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	#endregion Using Directives
    
	#region IePMCH_InfoList_r9
	/// <summary>
	/// Initializes a new instance of the IePMCH_InfoList_r9.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IePMCH_InfoList_r9
	{
		#region Private Fields
        /// <summary>
        /// _sequence_1 
        /// </summary>
        private ReadOnlyCollection<IePMCH_Info_r9> m__sequence_1;

        /// <summary>
        /// _sequence_1_size 
        /// </summary>
        private byte m__sequence_1_size;
		#endregion Private Fields
		
		#region Public Properties
		/// <summary>
		/// Length of _sequence_1 
		/// </summary>
		public byte _sequence_1_size
		{
			get { return m__sequence_1_size; }
			internal set { m__sequence_1_size = value; }
		}
		
		/// <summary>
		/// _sequence_1 
		/// </summary>
		public ReadOnlyCollection<IePMCH_Info_r9> _sequence_1
		{
			get
            {
                    if(m__sequence_1 == null) {
                        m__sequence_1 = new ReadOnlyCollection<IePMCH_Info_r9>(new List<IePMCH_Info_r9>());
                    }

                    return m__sequence_1; 
            }
			internal set
            {
                    m__sequence_1 = value;
            }
		}
		#endregion Public Properties
		
		#region Public Methods
		/// <summary>
		/// IePMCH_InfoList_r9 Decoding method.
		/// </summary>
		/// <param name="frame">An instance of DataFrame class.</param>
		/// <param name="cursor">An instance of Cursor class.</param>
		/// <param name="context">An instance of DecoderContext class.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// _sequence_1
			_sequence_1_size = (System.Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			int _count = (_sequence_1_size > 16) ? 16 : _sequence_1_size;
			List<IePMCH_Info_r9> Value = new List<IePMCH_Info_r9>(_count);
			for (int _index_1 = 0; _index_1 < _count; _index_1++)
			{
				IePMCH_Info_r9 lIe0 = new IePMCH_Info_r9();
				lIe0.Decode(frame, cursor, context);
				Value.Add(lIe0);
			}
			_sequence_1 = new ReadOnlyCollection<IePMCH_Info_r9>(Value);
		}
		#endregion Public Methods
	}
	#endregion IePMCH_InfoList_r9
}
