// Stand-in for the FlexNet Publisher .NET licensing client: only the shape of a licensed feature, which
// 280's Feature.CreateInternal copies into its data contract. Nothing here grants a feature or reaches a
// licence server, so no licence check passes.
using System;

namespace FlxDotNetClient
{
    /// <summary>
    /// A feature as the licensing client reports it.
    /// </summary>
    public interface IFeature
    {
        string Name { get; }

        string Version { get; }

        long Count { get; }

        DateTime? Expiration { get; }

        string VendorString { get; }
    }
}
