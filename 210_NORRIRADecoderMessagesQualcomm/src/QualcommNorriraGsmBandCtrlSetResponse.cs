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
[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.QualcommNorriraGsmBandCtrlSetResponseEnum)]
[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new ushort[] { 252, 512 }, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage))]
[NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;NORRIRA")]
[DisplayName("NORRIRA GSM Band Capability Set Response")]
public class QualcommNorriraGsmBandCtrlSetResponse : NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsSubsystemResponseMessage
{
#region "Fields"
private IeNORRIRA_RESULT_CODE m_result;
#endregion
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
    return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraGsmBandCtrlSetResponse));
}
protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
{
    return new QualcommNorriraGsmBandCtrlSetResponse(identity, data);
}
protected QualcommNorriraGsmBandCtrlSetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
    base(identity, data)
{
}
#endregion
public IeNORRIRA_RESULT_CODE result
{
    get
    {
        return m_result;
    }
    internal set
    {
        m_result = value;
    }
}
protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
{
    base.DecodeMessage(frame, cursor, context);
    IeNORRIRA_RESULT_CODE resultCode = new IeNORRIRA_RESULT_CODE();
    resultCode.Decode(frame, cursor, context);
    this.result = resultCode;
}
}
}
