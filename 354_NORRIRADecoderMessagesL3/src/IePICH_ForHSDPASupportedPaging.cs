using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// class IePICH_ForHSDPASupportedPaging
    /// </summary>    
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePICH_ForHSDPASupportedPaging
    {
        #region Properties
        /// <summary>
        /// Gets or sets field hsdpa_AssociatedPichInfo
        /// </summary>
        public IePICH_Info hsdpa_AssociatedPichInfo { get; internal set; }

        /// <summary>
        /// Gets or sets field hs_pdschChannelisationCode
        /// </summary>
        public byte hs_pdschChannelisationCode { get; internal set; }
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
            IePICH_Info objhsdpa_AssociatedPichInfo = new IePICH_Info();
            objhsdpa_AssociatedPichInfo.Decode(frame, cursor, context);
            this.hsdpa_AssociatedPichInfo = objhsdpa_AssociatedPichInfo;

            byte objhs_pdschChannelisationCode = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4)+1);
            this.hs_pdschChannelisationCode = objhs_pdschChannelisationCode;
        }
        #endregion
    }
}
