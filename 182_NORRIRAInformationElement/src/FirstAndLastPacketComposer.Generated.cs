/*
 * Sends first and last data packet events built from a byte value and an optional session id.
 * Unlike the scan composers it keeps no latest element, so each call builds and sends a new event
 * with no check against earlier ones.
 */
using System;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.FirstDataPacket)]
	[ComposesInformationElement(InformationElementIdentity.LastDataPacket)]
    public abstract partial class FirstAndLastPacketComposer : Composer
    {
        protected void CreateFirstPacket(UtcTime utcTime, byte value, Nullable<Int32> sessionId)
        {
            Send(new FirstPacket(utcTime, ProviderInstanceIdentity, value, sessionId));
        }

        protected void CreateLastPacket(UtcTime utcTime, byte value, Nullable<Int32> sessionId)
        {
            Send(new LastPacket(utcTime, ProviderInstanceIdentity, value, sessionId));
        }

        }
}
