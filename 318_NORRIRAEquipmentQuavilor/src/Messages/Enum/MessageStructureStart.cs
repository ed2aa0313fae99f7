/*
 * Says whether a message structure begins with a control frame or an HDLC frame.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Enum
{
    public enum MessageStructureStart
    {
        ControlMessageFrame,
        HdlcMessageFrame
    }
}
