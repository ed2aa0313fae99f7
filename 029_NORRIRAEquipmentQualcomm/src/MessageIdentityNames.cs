// The names 029's additions give the identities of the 210 Qualcomm response messages they wait for (each stood nowhere):
// each is the identity of the 210 message class it names (its [Message] value, as the decoder gives it), so a response
// the decoder identifies is the one the addition asks for.
namespace NORRIRA.Equipment.Qualcomm.Additions
{
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.IdentityRepository;

    /// <summary>The identity a 210 message class carries in its [Message] attribute.</summary>
    internal static class MessageIdentityOf<T>
    {
        internal static readonly MessageIdentity Value =
            ((NORRIRA.Decoder.Framework.MessageAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(NORRIRA.Decoder.Framework.MessageAttribute), false)).Identity;
    }

    internal static class NorriraGsmCellBarredGetResponse
    {
        internal static readonly NORRIRA.IdentityRepository.MessageIdentity MessageIdentity = MessageIdentityOf<QualcommNorriraGsmCellBarredGetResponse>.Value;
    }

    internal static class NorriraGsmCellBarredSetResponse
    {
        internal static readonly NORRIRA.IdentityRepository.MessageIdentity MessageIdentity = MessageIdentityOf<QualcommNorriraGsmCellBarredSetResponse>.Value;
    }

    internal static class NorriraWcdmaCellBarredGetResponse
    {
        internal static readonly NORRIRA.IdentityRepository.MessageIdentity MessageIdentity = MessageIdentityOf<QualcommNorriraWcdmaCellBarredGetResponse>.Value;
    }

    internal static class NorriraWcdmaCellBarredSetResponse
    {
        internal static readonly NORRIRA.IdentityRepository.MessageIdentity MessageIdentity = MessageIdentityOf<QualcommNorriraWcdmaCellBarredSetResponse>.Value;
    }

    internal static class NorriraSpeechCodecGetResponseId
    {
        internal static readonly MessageIdentity value = MessageIdentityOf<QualcommNorriraSpeechCodecGetResponse>.Value;
    }

    internal static class NorriraSpeechCodecSetResponseId
    {
        internal static readonly MessageIdentity value = MessageIdentityOf<QualcommNorriraSpeechCodecSetResponse>.Value;
    }

    internal static class Indentities
    {
        internal static readonly MessageIdentity QualcommNorriraBlerTargetGetResponse = MessageIdentityOf<NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraBlerTargetGetResponse>.Value;
        internal static readonly MessageIdentity QualcommNorriraBlerTargetSetResponse = MessageIdentityOf<NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraBlerTargetSetResponse>.Value;
    }

    internal static class CellLockMessageIdentities
    {
        internal static readonly MessageIdentity NorriraGsmBandCtrlGetResponse = MessageIdentityOf<QualcommNorriraGsmBandCtrlGetResponse>.Value;
        internal static readonly MessageIdentity NorriraGsmCellCtrlGetResponse = MessageIdentityOf<QualcommNorriraGsmCellCtrlGetResponse>.Value;
        internal static readonly MessageIdentity NorriraGsmCellCtrlSetResponse = MessageIdentityOf<QualcommNorriraGsmCellCtrlSetResponse>.Value;
    }

    /// <summary>
    /// The diagnostic responses the non-volatile item addition waits for (NV read/write, mode change), under the name
    /// it gives them: the identities of 210's response classes (constants: the addition switches on them).
    /// </summary>
    internal static class HighLevelMessageIdentity
    {
        internal const MessageIdentity NvItemResponse = MessageIdentity.QualcommNonvolatileItemReadResponse;
        internal const MessageIdentity NvItemWriteResponse = MessageIdentity.Qualcomm_Generic_Diag_Non_Volatile_Item_Write_Response;
        internal const MessageIdentity ModeChangeResponse = MessageIdentity.MODE_CHANGE_RESPONSE;
    }
}
