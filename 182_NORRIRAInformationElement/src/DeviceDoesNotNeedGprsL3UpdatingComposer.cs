/*
 * Builds and sends boolean elements stamped with the provider instance identity, and keeps the
 * last one sent so later calls can compare against it. Create always sends. CreateIfChanged sends
 * only when the value differs or the last element is out of context. CreateOutOfContext sends a
 * valueless element once after an in-context one.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating)]
    public abstract class DeviceDoesNotNeedGprsL3UpdatingComposer : Composer
    {
        /// <summary>
        /// Null until the first Create; both the change check and the context checks read it.
        /// </summary>
        protected DeviceDoesNotNeedGprsL3Updating LatestDeviceDoesNotNeedGprsL3Updating { get; private set; }

        protected void Create(UtcTime utcTime, bool value)
        {
            LatestDeviceDoesNotNeedGprsL3Updating = new DeviceDoesNotNeedGprsL3Updating(utcTime, ProviderInstanceIdentity, value);
            Send(LatestDeviceDoesNotNeedGprsL3Updating);
        }

        protected void CreateIfChanged(UtcTime utcTime, bool value)
        {
            // The null test must come first. Example: the last element was in context with true;
            // passing true sends nothing, while passing false sends a new element.
            if (LatestDeviceDoesNotNeedGprsL3Updating == null || (LatestDeviceDoesNotNeedGprsL3Updating.InContext == false || LatestDeviceDoesNotNeedGprsL3Updating.Value != value))
            {
                Create(utcTime, value);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With nothing sent yet, or the last element already out of context, another
            // out-of-context element would only repeat the state.
            if (LatestDeviceDoesNotNeedGprsL3Updating == null)
            {
                return;
            }
            if (LatestDeviceDoesNotNeedGprsL3Updating.InContext == false)
            {
                return;
            }
            LatestDeviceDoesNotNeedGprsL3Updating = new DeviceDoesNotNeedGprsL3Updating(utcTime, ProviderInstanceIdentity);
            Send(LatestDeviceDoesNotNeedGprsL3Updating);
        }
    }
}
