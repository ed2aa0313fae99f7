namespace NORRIRA.Domain.Config
{
    /// <summary>
    /// The installer's product code, by which <see cref="NORRIRA.Core.Utilities.Installation"/> finds the
    /// installed product. The product's own code is not known here: the empty GUID names no installed
    /// product, so the installation paths stay empty unless the configuration's fixed paths are set.
    /// </summary>
    internal static class Syntax
    {
        public const string ProductIdentity = "00000000-0000-0000-0000-000000000000";
    }
}
