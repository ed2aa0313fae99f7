using System;
using NORRIRA.Equipment.PCTEL.Application.Elements;

namespace NORRIRA.Equipment.PCTEL.Application.EX.Request
{
    /// <summary>
    /// The request that turns the EX scanner's acknowledgement of data link frames on or off (written: the file in
    /// the tree is of another version; the scan channel sends it with the state to set): a user configure receiver
    /// element with one acknowledgement state parameter of four bytes, 1 for on, 0 for off (guess: the value's form).
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public sealed class AcknowledgementState : UserConfigureReceiverRequest
    {
        private const short AcknowledgementStateDataSize = 4;

        public AcknowledgementState(bool acknowledge)
            : base((short)(Element.SizeOfFields + Parameter.SizeOf + AcknowledgementStateDataSize))
        {
            var receiver = AppendElement(
                UserConfigurationReceiver.RequestIdentifier,
                (short)(Parameter.SizeOf + AcknowledgementStateDataSize),
                id => new UserConfigurationReceiver(id, this));

            var parameter = new Parameter(ConfigurableReceiverInterfaceParameter.AcknowledgementState, AcknowledgementStateDataSize, this);
            parameter.SetData(BitConverter.GetBytes(acknowledge ? 1 : 0), 0, AcknowledgementStateDataSize);
            receiver.Add(parameter);
        }
    }
}
