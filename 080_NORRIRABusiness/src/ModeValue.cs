namespace NORRIRA.Business
{
    /// <summary>
    /// The modevalue describes the different modes a mobile can enter
    /// upon certain events. The mode of the mobile defines what
    /// state the mobile is in regarding what type of messages that can be
    /// sent and received by the mobile. An example of this is that a mobile
    /// normally can not make a voice call and send a SMS simultaneously.
    /// 
    /// None  The mobile is not in any mode for the moment.
    /// NoService    The mobile is turned on but doesn't seem to find a suitable GSM service.
    /// IdleMode    The mobile has found a GSM service from which it seems can be used.
    /// DedicatedMode     This mode is entered from Idle If the mobile has succeeded setting up a signalling channel.
    /// LimitedService     The mobile only do attempts to make an emergency call.
    /// Scanning    The mobile is scanning the frequency bands from to determine the different characteristics of the bands.
    /// Packet The mobile is in packet service state (GPRS Attached)
    /// PacketIdle The mobile stays idle while being connected to packet service (GPRS attached)
    /// </summary>
    public enum ModeValue
    {
        /// <summary>
        /// Implicit values from None (0) through PacketIdle (7); None is the default. Inserting a
        /// member renumbers every later one and changes the meaning of stored integers.
        /// </summary>
        None,
        NoService,
        IdleMode,
        DedicatedMode,
        LimitedService,
        Scanning,
        Packet,
        PacketIdle
    }
}
