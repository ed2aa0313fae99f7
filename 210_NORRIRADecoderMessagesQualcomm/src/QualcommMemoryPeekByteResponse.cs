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
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.QualcommMemoryPeekByteResponseEnum)]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute((byte)2, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsResponseMessage))]
[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;Generic")]
[DisplayName("Memory Peek Byte")]
public class QualcommMemoryPeekByteResponse : NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsResponseMessage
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
    return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommMemoryPeekByteResponse));
}
protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
{
    return new QualcommMemoryPeekByteResponse(identity, data);
}
protected QualcommMemoryPeekByteResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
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
