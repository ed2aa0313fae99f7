namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives
    
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;

	using NORRIRA.DataModel;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTvpWcdmaRrcSibPreamble
	{
        #region Properties
        private ushort _uarfcnDl;
        /// <summary>
        /// TVP.WCDMARRC.SIB.PREAMBLE.UARFCNDL
        /// </summary>
        public ushort UarfcnDl
        {
            get { return _uarfcnDl; }
            internal set { _uarfcnDl = value; }
        }

        private ushort _primaryScramblingCode;
        /// <summary>
        /// TVP.WCDMARRC.SIB.PREAMBLE.PSCRAMBLINGCODE
        /// </summary>
        public ushort PrimaryScramblingCode
        {
            get { return _primaryScramblingCode; }
            internal set { _primaryScramblingCode = value; }
        }

		private byte _blockType;
		/// <summary>
		/// TVP.WCDMARRC.SIB.PREAMBLE.SIBTYPE:
		/// 	- clustered SIB block type Inter-frequency Cell List: 
		///		-# sibType3 ( 3 ) : System Information Block type 3
		///		-# sibType5 ( 5 ) : System Information Block type 5
		///		-# sibType6 ( 6 ) : System Information Block type 6
		///		-# sibType7 ( 7 ) : System Information Block type 7
		///		-# sibType11bis ( 11 ) : System Information Block type 11 bis
		///		-# sibType11 ( 12 ) : System Information Block type 11
		///		-# sibType12 ( 13 ) : System Information Block type 12
		///		-# sibType19 ( 18 ) : System Information Block type 19
		/// </summary>
        public byte BlockType
		{
			get { return _blockType; }
			internal set { _blockType = value; }
		}
		#endregion

		#region IMessage Implementation
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            UarfcnDl = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            PrimaryScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            context.PayloadStart = cursor.BitPosition;
        }
		#endregion
	}
}
