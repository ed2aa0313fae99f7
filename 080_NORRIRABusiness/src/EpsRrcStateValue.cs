namespace NORRIRA.Business
{
    public enum EpsRrcStateValue
    {
        /// <summary>
        /// Idle is zero, so a default value reads as idle.
        /// </summary>
        Idle = 0,
        Connected = 1,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        ConnectedMode = Connected,
        RrcConnected = Connected,
        Enabled = Connected,
        Camped = Idle,
        EpsConnected = Connected,
        RRC_CONNECTED = RrcConnected,
        EpsRrcConnectionConnected = Connected,
        InIdle = Idle,
        IdleMode = Idle,
        Disabled = Idle,
        EpsRrcConnectionIdle = Idle,
        Cch = 2,
        EpsRrcIdle = Idle,
        EpsRrcConnected = Connected,
        // The name the Melvovo refinement (324) gives the connected state (alias; guess).
        ConnectedInactive = Connected,
    }
}
