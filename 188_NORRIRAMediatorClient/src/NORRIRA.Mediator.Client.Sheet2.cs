namespace NORRIRA.Mediator.Client
{
    using System.Runtime.CompilerServices;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Mediator.Common;
    using NORRIRA.Mediator.Common.Interprocess;
    using NORRIRA.Mediator.Common.PrivateData;
    using NORRIRA.Protection.Mixed;
}
