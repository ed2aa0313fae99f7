namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum TpcCommand
    {
        Down,
        Up = 3,
        // Names that the Datang/Norvelio refinement (134) uses (aliases of the member they name, else new numbers; guesses).
        tpcDynamicDown = Down,
        tpcDynamicUp = Up,
        Decrease1 = Down,
        Increase1 = Up,
    }
}
