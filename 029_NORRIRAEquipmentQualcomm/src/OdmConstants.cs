// Written from its one caller (OdmMediatorPort): the numbers it gives the on-device mediator's intercepts for the
// diagnostic service. Service class and message classes are 106's ServiceId.Diag and 036's MessageType values; the
// destinations are guesses: the on-device diagnostic operations connect (0x10) and disconnect (0x11) of 036's
// OperationIdDiag, whose responses the port waits for.
namespace NORRIRA.Equipment.Qualcomm.Port
{
    internal static class OdmConstants
    {
        internal const ushort ServiceClassDiag = 15;
        internal const ushort DiagSrvSuccessResponseMessageClass = 2;
        internal const ushort DiagSrvFailureResponseMessageClass = 3;
        internal const ushort DiagSrvDataIndicationMessageClass = 4;
    }

    internal enum OdmInterceptDestination : ushort
    {
        DiagSrv = 0x10,
        Client = 0x11
    }
}
