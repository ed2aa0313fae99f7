using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSolsarenVersion
    {

        #region Properties

        byte solsarenVersionMajor;
        public byte SolsarenVersionMajor
        {
            get { return this.solsarenVersionMajor; }
            internal set { this.solsarenVersionMajor = value; }
        }

        byte solsarenVersionMinor;
        public byte SolsarenVersionMinor
        {
            get { return this.solsarenVersionMinor; }
            internal set { this.solsarenVersionMinor = value; }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// constructor for IeSolsarenVersion
        /// </summary> 
        public IeSolsarenVersion()
        {
        }
        #endregion
        #region Methods

        /// <summary>
        /// This function decodes the ie
        /// </summary>
        /// <param name="frame">The Data frame which holds the data to be decoded. </param>
        /// <param name="cursor">The Data Cursor to read the data.  </param>
        /// <param name="context"> The current Decoder Context.</param> 
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.SolsarenVersionMajor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.SolsarenVersionMinor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
        #endregion
    }
}
