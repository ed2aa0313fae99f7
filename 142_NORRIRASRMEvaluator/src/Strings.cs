namespace NORRIRA.SRMEvaluator
{
    /// <summary>
    /// Parameter names and messages of the part's argument checks.
    /// </summary>
    internal static class Strings
    {
        internal const string ProductFeatures = "productFeatures";
        internal const string MediatorCallback = "mediatorCallback";
        internal const string ProductFeaturesInvaildLenght = "At least one product feature is needed.";
        internal const string ProductFeaturesInvalid = "The first product feature is not valid.";
    }
}
