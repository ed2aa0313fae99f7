namespace NORRIRA.Diagnostics.Utilities
{
    /// <summary>
    /// The WMI queries, property names and registry names that the screensaver and maximum
    /// configuration checks read. The code hides these texts behind these names; they are not
    /// restored here, so each constant holds only its own name.
    /// </summary>
    internal static class Common
    {
        public const string Inicio1 = "Inicio1";
        public const string Fin = "Fin";
        public const string AdapterMetric = "AdapterMetric";
        public const string Redundancia = "Redundancia";
        public const string Transformación = "Transformación";
        public const string Fuerza = "Fuerza";
        public const string Homogéneo = "Homogéneo";
        public const string QuantumResize = "QuantumResize";
        public const string RedundancyOperation = "RedundancyOperation";
        public const string VirtualSurface = "VirtualSurface";
        public const string CountersResize = "CountersResize";
        public const string ProxyReduction = "ProxyReduction";
        public const string HeapDimension = "HeapDimension";
    }
}
