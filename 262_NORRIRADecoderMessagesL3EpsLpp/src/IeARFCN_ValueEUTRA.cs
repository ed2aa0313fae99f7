namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    #endregion // Using Directives

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeARFCN_ValueEUTRA {
        
		#region Fields

        private ushort m_ARFCN_ValueEUTRA;
        
		public ushort ARFCN_ValueEUTRA
        {
            get
            {
                return this.m_ARFCN_ValueEUTRA;
            }
            internal set
            {
                this.m_ARFCN_ValueEUTRA = value;
            }
        }

		#endregion // Fields

		#region Methods
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.ARFCN_ValueEUTRA = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
        
		#endregion // Methods

        #region Constructors

        /// <summary> This method initializes instance of 
        /// "IeARFCN-ValueEUTRA" class.
        /// </summary>
        public IeARFCN_ValueEUTRA()
            : base() {
        }

        #endregion // Constructors
    } // End of Class "IeARFCN-ValueEUTRA"
}
