/*
 * Reports the radio state as a single byte, read and written through the WiFiRadioState enum;
 * SizeOfFields and SetupFields both describe that one ByteField.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.WiFi;

namespace NORRIRA.Equipment.WiFi.Frames
{
    [Serializable]
    internal partial class WiFiStateChangeReportFrame : NorriraPocketHeader
    {
        private ByteField radioState;
        internal WiFiRadioState RadioState
        {
            // The stored byte is cast back as is, so a byte with no named enum value passes
            // through unchanged.
            get {  return (WiFiRadioState)radioState.Value; }
            private set { radioState.Value = (byte)value; }
        }

        private static int SizeOfFields()
        {
            int sizeOfFields = ByteField.SizeOf;
            return sizeOfFields;
        }

        private void SetupFields()
        {
            radioState = new ByteField(this);
        }
    }
}
