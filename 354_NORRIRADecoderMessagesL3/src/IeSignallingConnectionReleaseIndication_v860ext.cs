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

namespace NORRIRA.Decoder.Messages.L3
{
// IeSignallingConnectionReleaseIndication-v860ext
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class IeSignallingConnectionReleaseIndication_v860ext
{
public byte signallingConnectionReleaseIndicationCause { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
this.signallingConnectionReleaseIndicationCause = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
}
}
