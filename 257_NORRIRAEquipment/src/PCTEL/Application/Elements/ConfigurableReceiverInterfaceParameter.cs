/*
 * Parameter codes and a top-bit flag combine into a 16-bit element id; NotLastElement sets 0x8000,
 * so CurrentInterface followed by more elements is 0x8011.
 */
using System;

namespace NORRIRA.Equipment.PCTEL.Application.Elements
{
    public enum ConfigurableReceiverInterfaceParameter
    {
        None = 0x00,
        AcknowledgementState = 0x010,
        CurrentInterface = 0x0011,
    };

    [Flags]
    public enum ElementIdFlags
    {
        LastElement = 0x0000,
        NotLastElement = 0x8000,
    };
}
