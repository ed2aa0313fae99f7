/*
 * Gives an observer that takes ComposerGroupContainer items for one provider instance identity.
 */
using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    public interface IContainerPublisher
    {
        IObserver<ComposerGroupContainer> AsObserver(Identity providerInstanceIdentity);
    }
}
