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
// IePhysicalChannelReconfiguration-v950ext-IEs
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class IePhysicalChannelReconfiguration_v950ext_IEs
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public IeSecondaryCellMIMOparametersFDD_v950ext OptionalsecondaryCellMimoParameters { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1OptionalBitmap IeAsn1optionalBitmapforIePhysicalChannelReconfiguration_v950ext_IEs = new IeAsn1OptionalBitmap();
IeAsn1optionalBitmapforIePhysicalChannelReconfiguration_v950ext_IEs.Decode(frame, cursor, context, 1);
this.BitmapOfOptionalFlags = IeAsn1optionalBitmapforIePhysicalChannelReconfiguration_v950ext_IEs;
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
IeSecondaryCellMIMOparametersFDD_v950ext Ieseconda_cellMIMOprms = new IeSecondaryCellMIMOparametersFDD_v950ext();
Ieseconda_cellMIMOprms.Decode(frame, cursor, context);
this.OptionalsecondaryCellMimoParameters = Ieseconda_cellMIMOprms;
}
}
}
}
