using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.ComponentModel.Design;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
// IeCellUpdateConfirm-v5d0ext-IEs
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class IeCellUpdateConfirm_v5d0ext_IEs
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public PDCP_ROHC_TargetMode? Optionalpdcp_ROHC_TargetMode { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1OptionalBitmap IeAsn1optionalBitmapforIeCellUpdateConfirm_v5d0ext_IEs = new IeAsn1OptionalBitmap();
IeAsn1optionalBitmapforIeCellUpdateConfirm_v5d0ext_IEs.Decode(frame, cursor, context, 1);
this.BitmapOfOptionalFlags = IeAsn1optionalBitmapforIeCellUpdateConfirm_v5d0ext_IEs;
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
this.Optionalpdcp_ROHC_TargetMode = (PDCP_ROHC_TargetMode) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
}
}
}
