using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Workflow.Runtime;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Activities.Rules;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IePagingPermissionWithAccessControlForSharedNetwork 
{

    public byte _choice_2 { get; internal set; }
    public IePagingPermissionWithAccessControlList OptionalpagingPermissionWithAccessControlList { get; internal set; }
    public IePagingPermissionWithAccessControlParameters OptionalpagingPermissionWithAccessControlForAll { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch (_choice_2)
        {
            case 0:
                var IeresultPagingPermissionWithAccessControlList = new IePagingPermissionWithAccessControlList();
                IeresultPagingPermissionWithAccessControlList.Decode(frame, cursor, context);
                OptionalpagingPermissionWithAccessControlList = IeresultPagingPermissionWithAccessControlList;
                break;
            case 1:
                var IeresultPagingPermissionWithAccessControlForAll = new IePagingPermissionWithAccessControlParameters();
                IeresultPagingPermissionWithAccessControlForAll.Decode(frame, cursor, context);
                OptionalpagingPermissionWithAccessControlForAll = IeresultPagingPermissionWithAccessControlForAll;
                break;
        }
    }
}

}
