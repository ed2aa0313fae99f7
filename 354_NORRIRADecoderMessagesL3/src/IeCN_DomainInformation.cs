using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeCN-DomainInformation.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCN_DomainInformation
    {
        public CN_DomainIdentity cn_DomainIdentity{get; internal set;}
        public IeNAS_SystemInformationGSM_MAP cn_DomainSpecificNAS_Info{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                var value = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.cn_DomainIdentity = (CN_DomainIdentity)value;
            }
            {
                IeNAS_SystemInformationGSM_MAP ie = new IeNAS_SystemInformationGSM_MAP();
                ie.Decode(frame, cursor, context);
                this.cn_DomainSpecificNAS_Info = ie;
            }
        }
    }
}
