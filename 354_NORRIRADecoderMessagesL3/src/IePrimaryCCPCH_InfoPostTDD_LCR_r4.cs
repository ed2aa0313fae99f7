using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IePrimaryCCPCH_InfoPostTDD_LCR_r4
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePrimaryCCPCH_InfoPostTDD_LCR_r4
    {
        #region Properties
        /// <summary>
        /// Gets or sets field tstd_Indicator
        /// </summary>
        public byte tstd_Indicator { get; internal set; }

        /// <summary>
        /// Gets or sets field cellParametersID
        /// </summary>
        public IeCellParametersID cellParametersID { get; internal set; }

        /// <summary>
        /// Gets or sets field sctd_Indicator
        /// </summary>
        public byte sctd_Indicator { get; internal set; }
        #endregion


        #region Method - Decode
        /// <summary>
        /// Method Decode
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        /// <param name="context"></param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            byte objtstd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.tstd_Indicator = objtstd_Indicator;

            IeCellParametersID objcellParametersID = new IeCellParametersID();
            objcellParametersID.Decode(frame, cursor, context);
            this.cellParametersID = objcellParametersID;

            byte objsctd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.sctd_Indicator = objsctd_Indicator;
        }
        #endregion
    }
}
