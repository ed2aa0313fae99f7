using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// ExtSIBTypeInfoSchedulingInfo SEQUENCE
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    
    public class IeExtSIBTypeInfoSchedulingInfo
    {

        #region Encoded Fields (in order)
        /// <summary>
        /// SIB-TypeExt
        /// </summary>
        public IeSIB_TypeExt extensionSIB_Type { get; internal set; }

        /// <summary>
        /// SchedulingInformation
        /// </summary>
        public IeSchedulingInformation schedulingInfo { get; internal set; }

        /// <summary>
        /// ValueTagInfo
        /// </summary>
        public IeValueTagInfo valueTagInfo { get; internal set; }
        #endregion


        #region Decoder
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //IeSIB_TypeExt
            var localextensionSIB_Type = new IeSIB_TypeExt();
            localextensionSIB_Type.Decode(frame, cursor, context);
            this.extensionSIB_Type = localextensionSIB_Type;

            //IeSchedulingInformation
            var localschedulingInfo = new IeSchedulingInformation();
            localschedulingInfo.Decode(frame, cursor, context);
            this.schedulingInfo = localschedulingInfo;

            //IeValueTagInfo
            var localvalueTagInfo = new IeValueTagInfo();
            localvalueTagInfo.Decode(frame, cursor, context);
            this.valueTagInfo = localvalueTagInfo;

	    }
	    #endregion
    }
}
