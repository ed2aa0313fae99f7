namespace NORRIRA.Equipment.OnDevice
{
    /// <summary>
    /// The kind of call an on-device dial/answer executer makes; it is sent as the call type byte of the dial and
    /// answer requests. It stood nowhere: written from its callers (the call-control and VoIP executers). The numbers
    /// follow the on-device decoder's call type (NORRIRA.Decoder.Messages.OnDeviceCallControl.CallType: voice 1,
    /// CS voice 2, IP voice 3, video 4); those it lacks take the next values (guess).
    /// </summary>
    public enum CallType : byte
    {
        /// <summary>A plain voice call, the device choosing the domain.</summary>
        Basic = 1,

        /// <summary>A voice call.</summary>
        VoiceCall = 1,

        /// <summary>A circuit switched voice call.</summary>
        CircuitSwitched = 2,

        /// <summary>A voice over IP call.</summary>
        Voip = 3,

        /// <summary>A video call.</summary>
        Video = 4,

        /// <summary>An IP half duplex video call.</summary>
        IPHalfDuplexVideo = 5,

        /// <summary>An emergency call.</summary>
        E911 = 6,
    }
}
