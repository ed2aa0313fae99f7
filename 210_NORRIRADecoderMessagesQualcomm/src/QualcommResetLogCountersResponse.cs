using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.QualcommResetLogCountersResponseEnum)]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new ushort[] { 18, 52 }, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage))]
[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;Generic")]
[DisplayName("Reset Log Counters Response")]
public class QualcommResetLogCountersResponse : QualcommDiagnosticsSubsystemResponseMessage
{
#region "Properties"
public override bool Internal
{
    get
    {
        return true;
    }
}
#endregion
#region "Methods"
protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
{
    return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommResetLogCountersResponse));
}
protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
{
    return new QualcommResetLogCountersResponse(identity, data);
}
protected QualcommResetLogCountersResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
    base(identity, data)
{
}
#endregion
protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
{
    base.DecodeMessage(frame, cursor, context);
}
}
}
