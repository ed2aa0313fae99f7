/*
 * Declares a registry of position providers: the full set, lookup by Identity, the live provider,
 * and events for a provider attaching or detaching.
 */
using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Components
{
    public interface IPositionManager
    {
        IEnumerable<IPositionProvider> PositionProviders { get; }

        IPositionProvider GetPositionProvider(Identity identity);

        IPositionProvider LivePositionProvider { get; }

        event EventHandler<PositionProviderEventArgs> ProviderAttached;

        event EventHandler<PositionProviderEventArgs> ProviderDetached;
    }
}
