/*
 * Defines a writable channel whose Add overloads both reject null and write the Frame of any item
 * that IsMessage reports as a message. Any other item is dropped without an error.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route
{
	/// <summary>
	/// Represents a ServiceProvider channel that can be written to.
	/// </summary>
    [Serializable]
    public class WritableServiceProviderChannelInformation : WritableServiceProviderChannelInformationBase<IIdentifiable>
	{
		protected internal WritableServiceProviderChannelInformation(IDataContractSurrogate dataContractSurrogate) : base(dataContractSurrogate) { }
		protected internal WritableServiceProviderChannelInformation(ChannelCategory category, ProducerIdentity producerIdentity, IDataContractSurrogate dataContractSurrogate) : base(category, producerIdentity, dataContractSurrogate) { }
	
        protected override void Add(IIdentifiable item)
        {
			if (item == null) throw new ArgumentNullException("item");
			// The cast to Message relies on IsMessage having confirmed the type. FrameWriter is
			// supplied by the base class.
			if (item.IsMessage()) FrameWriter.WriteFrame(((Message)item).Frame);
		}

		protected override void Add(IIdentifiable item, int timeout)
        {
			if (item == null) throw new ArgumentNullException("item");
			if (item.IsMessage()) FrameWriter.WriteFrame(((Message)item).Frame);
        }
    }
}
