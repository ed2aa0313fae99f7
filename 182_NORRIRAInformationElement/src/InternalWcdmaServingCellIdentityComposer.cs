/*
 * Builds internal WCDMA serving cell identity elements from location and routing area codes that
 * derived composers pass to UpdateValues. UpdateValues stores the latest codes and raises a flag
 * when either one changes. OnFinalCompose2 then sends one element stamped with the producer
 * input's time and clears the flag, so several updates before one OnFinalCompose2 call yield a
 * single element.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.InternalWcdmaServingCellIdentity)]
    [ComposerDependency(MessageIdentity.SystemInformationBlockRaw)]
    public abstract class InternalWcdmaServingCellIdentityComposer : Composer
    {
        /// <summary>
        /// Set by UpdateValues when either code changes and cleared after OnFinalCompose2 sends. It
        /// starts false, so nothing is sent before the first change.
        /// </summary>
        private bool isUpdated;
        private LocationAreaCode servingLocationAreaCode;
        private RoutingAreaCode servingRoutingAreaCode;

        /// <summary>
        /// Both codes start invalid. A first update with a real code therefore counts as a change,
        /// while a first update with two nulls does not.
        /// </summary>
        protected InternalWcdmaServingCellIdentityComposer()
        {
            ServingLocationAreaCode = LocationAreaCode.InvalidValue;
            ServingRoutingAreaCode = RoutingAreaCode.InvalidValue;
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if(isUpdated)
            {
                Create(producerInput.UtcTime);
                isUpdated = false;
            }
        }
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification="Don't understand that warning. We need a LocationAreaCode. Period.")]
        protected void UpdateValues(LocationAreaCode locationAreaCode, RoutingAreaCode routingAreaCode)
        {
            // A null code is treated as InvalidValue. Passing null after a valid code is a change
            // and leads to an element for the invalid code.
            locationAreaCode = locationAreaCode ?? LocationAreaCode.InvalidValue;

            if(!ServingLocationAreaCode.Equals(locationAreaCode))
            {
                ServingLocationAreaCode = locationAreaCode;
                isUpdated = true;
            }

            routingAreaCode = routingAreaCode ?? RoutingAreaCode.InvalidValue;

            if(!ServingRoutingAreaCode.Equals(routingAreaCode))
            {
                ServingRoutingAreaCode = routingAreaCode;
                isUpdated = true;
            }
        }

        protected LocationAreaCode ServingLocationAreaCode
        {
            get
            {
                return servingLocationAreaCode;
            }
            private set
            {
                servingLocationAreaCode = value;
            }
        }

        protected RoutingAreaCode ServingRoutingAreaCode
        {
            get
            {
                return servingRoutingAreaCode;
            }
            private set
            {
                servingRoutingAreaCode = value;
            }
        }

        private void Create(UtcTime time)
        {
            // If at least one code is valid, an element carrying both codes is sent, even when the
            // other code is invalid. If both are invalid, for example after both were reset to
            // null, an element without a value is sent.
            if(ServingLocationAreaCode.IsValid || ServingRoutingAreaCode.IsValid)
            {
                var value = new WcdmaCellIdentification(ServingLocationAreaCode, ServingRoutingAreaCode);
                var internalServingCell = new InternalWcdmaServingCellIdentity(time, ProviderInstanceIdentity, value);
                Send(internalServingCell);
            }
            else
            {
                var internalServingCell = new InternalWcdmaServingCellIdentity(time, ProviderInstanceIdentity);
                Send(internalServingCell);
            }
        }
    }
}
