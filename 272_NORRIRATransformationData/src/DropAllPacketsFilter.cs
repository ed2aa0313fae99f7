using System;

using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Data
{
    /// <summary>
    /// A filter that drops all packets from the VOIP IP decoder provider, except SIP messages.
    /// </summary>
    internal class DropAllPacketsFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="manager">The message identification manager</param>
        public DropAllPacketsFilter(IMessageIdentificationManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// Method that is called for all NORRIRA objects coming through the filter
        /// </summary>
        /// <param name="iid">The identifiable object not identifying this filter </param>
        protected override void OnTransform(IIdentifiable iid)
        {
            base.OnTransform(iid);

            // Drop packets from the VOIP IP decoder, but keep its SIP messages
            if (iid.ProducerIdentity != ProducerIdentity.VoipIpDecoderProvider
                || IsSipMessage(iid))
            {
                // Everything from other producers passes unchanged. From VoipIpDecoderProvider
                // only the SIP identity range survives, and this includes frames re-identified by
                // IpSnifferIdentityFilterBase.
                SendOriginal(iid);
            }
        }

        private static Boolean IsSipMessage(IIdentifiable obj)
        {
            // Both bounds are inclusive. A message from that producer outside the range is
            // dropped.
            return obj.IsMessage()
                && 56576 <= obj.IdentityValue
                && 56831 >= obj.IdentityValue;
        }
    }
}
