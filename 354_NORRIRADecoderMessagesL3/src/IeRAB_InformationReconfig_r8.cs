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
public class IeRAB_InformationReconfig_r8 
{

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeRAB_Identity rab_Identity { get; internal set; }
    public CN_DomainIdentity cn_DomainIdentity { get; internal set; }
    public IeNAS_Synchronisation_Indicator nas_Synchronisation_Indicator { get; internal set; }
    public IeCS_HSPA_Information Optionalcs_HSPA_Information { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        {
          var temp = new IeAsn1OptionalBitmap();
          temp.Decode(frame, cursor, context, 1);
          BitmapOfOptionalFlags = temp;
        }

        {
          var temp = new IeRAB_Identity();
          temp.Decode(frame, cursor, context);
          rab_Identity = temp;
        }

        {
          var temp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          cn_DomainIdentity = (CN_DomainIdentity)temp;
        }

        {
          var temp = new IeNAS_Synchronisation_Indicator();
          temp.Decode(frame, cursor, context);
          nas_Synchronisation_Indicator = temp;
        }

        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            var temp = new IeCS_HSPA_Information();
            temp.Decode(frame, cursor, context);
            Optionalcs_HSPA_Information = temp;
        }

    }
}

}
