namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// The identities of the executers (the equipment that runs measurements of its own, such as on-device sniffers
    /// and voice quality algorithms), which 021's equipment search hides from its list. Written from that caller;
    /// the identities are made from these names (guess: the repository registers no executer family).
    /// </summary>
    public static class ExecuterIdentity
    {
        public static readonly Identity Generic = new Identity("Executer Generic");

        public static readonly Identity OdmAbm = new Identity("Executer ODM ABM");

        public static readonly Identity OdmIPSniff = new Identity("Executer ODM IP sniff");

        public static readonly Identity OdmMtsi = new Identity("Executer ODM MTSI");

        public static readonly Identity Pesq = new Identity("Executer PESQ");

        public static readonly Identity Polqa = new Identity("Executer POLQA");

        public static readonly Identity Voip = new Identity("Executer VoIP");
    }
}
