using System;
using NORRIRA.Core;
using NORRIRA.Core.IO;
using NORRIRA.Core.Pipe;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.Route.Storage.Parts;

namespace NORRIRA.Route
{
    /// <summary>
    /// Represents a service provider channel used to write raw data.
    /// </summary>
    [Serializable]
    public class RawWritableServiceProviderChannelInformation : WritableServiceProviderChannelInformationBase<Frame>
    {
        /// <summary>
        /// Initializes a new instance of the RawWritableServiceProviderChannelInformation class.
        /// </summary>
        /// <param name="dataContractSurrogate">The data contract surrogate.</param>
        /// <param name="category">Frames handled by the class belong to this category</param>
        /// <param name="producerIdentity">
        /// the empty <see cref="ProducerIdentity"/> that is used as a template to create the
        /// instances in the group of <see cref="ProducerIdentities"/> in the frames added to the channel.
        /// </param>
        protected internal RawWritableServiceProviderChannelInformation(ChannelCategory category, ProducerIdentity producerIdentity, System.Runtime.Serialization.IDataContractSurrogate dataContractSurrogate)
            : base(category, producerIdentity, dataContractSurrogate)
        {
        }
        /// <summary>
        /// Appends an element to the channel.
        /// </summary>
        /// <param name="item"> The data to append. </param>
        protected override void Add(Frame item)
        {
            if(item == null)
            {
                throw new ArgumentNullException("item");
            }            

            FrameWriter.WriteFrame(item);

        }

        /// <summary>
        /// Appends an element to the channel.
        /// </summary>
        /// <param name="item"> The data to append. </param>
        protected override void Add(Frame item, int index)
        {
            if(item == null)
            {
                throw new ArgumentNullException("item");
            }            

            FrameWriter.WriteFrame(item);
        }
    }
}
