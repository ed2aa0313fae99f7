using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLAI
    {
        #region Properties

        /// <summary>
        /// plmn-Identity,8
        /// </summary>
        public IePLMN_Identity plmn_Identity { get; internal set; }
        /// <summary>
        /// lac,16, &#9;BIT STRING (SIZE (16)),0
        /// </summary>
        public ushort lac { get; internal set; }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Decode
            IePLMN_Identity var_plmn_Identity = new IePLMN_Identity();
            var_plmn_Identity.Decode(frame, cursor, context);
            plmn_Identity = var_plmn_Identity;
            lac = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            #endregion
        }
    }
}
