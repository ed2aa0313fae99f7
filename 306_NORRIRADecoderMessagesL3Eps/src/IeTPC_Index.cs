namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3EpsInner;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// This Information Element (IE) is a set of TPC-indexes with
    /// corresponding RNTIs.
    /// Table name: TPC-index (TPC-Index).
    /// File Reference: Rel-11/36331-ba0_asn1.txt (5803, 5 - 5803, 5)
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTPC_Index
    {
        private byte cba;
        
        /// <summary>
        /// This is a Choice.
        /// 
        /// This is _choice_2 .
        /// "_unnamed" is used here because the name of the field was not
        /// provided in the Specification.
        /// </summary>
        public byte _choice_2
        {
            internal set
            {
                this.cba = value;
            }
            get
            {
                return this.cba;
            }
        }
        
        private System.Nullable<byte> cbb;
        
        /// <summary>
        /// This is of INTEGER type and range from 1 to 15.
        /// 
        /// This is OptionalindexOfFormat3 .
        /// _unnamed
        /// </summary>
        public System.Nullable<byte> OptionalindexOfFormat3
        {
            internal set
            {
                this.cbb = value;
            }
            get
            {
                return this.cbb;
            }
        }
        
        private System.Nullable<byte> cbc;
        
        /// <summary>
        /// This is of INTEGER type and range from 1 to 31.
        /// 
        /// This is OptionalindexOfFormat3A .
        /// _unnamed
        /// </summary>
        public System.Nullable<byte> OptionalindexOfFormat3A
        {
            internal set
            {
                this.cbc = value;
            }
            get
            {
                return this.cbc;
            }
        }
        
        /// <summary>
        /// Decodes the message from the Data Frame using contexts. Based on
        /// the information available in 3GPP TS 36.331 Version 11.7.0 Release
        /// 11 (2014-01-21).
        /// </summary>
        /// <param name="frame">The PDU to decode.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The error context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            byte _choice_2Local = this._choice_2;
            switch (_choice_2Local)
            {
                    #region Choice case Constant: indexOfFormat3
                case 0:
                this.OptionalindexOfFormat3 = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1)));
                break;

                    #endregion Choice case Constant: indexOfFormat3
                    #region Choice case Constant: indexOfFormat3A
                case 1:
                this.OptionalindexOfFormat3A = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1)));
                break;
                #endregion Choice case Constant: indexOfFormat3A
            }
        }
    }
}
