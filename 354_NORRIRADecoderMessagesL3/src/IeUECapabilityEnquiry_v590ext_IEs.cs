using System;
using System.Text;
using System.Xml.Serialization;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using System.CodeDom;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;


using NORRIRA.Decoder.Messages.SharedUtility;


using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    #region class IeUECapabilityEnquiry_v590ext_IEs
    [Serializable]
    public class IeUECapabilityEnquiry_v590ext_IEs
    {
        #region Encode

		#endregion Encode

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int systemSpecificCapUpdateReq_local = 0;
            systemSpecificCapUpdateReq = (SystemSpecificCapUpdateReq_v590ext)systemSpecificCapUpdateReq_local;
        }

		#endregion Decode

        #region fields

        public SystemSpecificCapUpdateReq_v590ext systemSpecificCapUpdateReq  {get;internal set;}
        #endregion fields
    }

    #endregion class IeUECapabilityEnquiry_v590ext_IEs
}
