/*
 * Keeps the latest CDMA service option for call control events; Reset clears it back to null.
 */
namespace NORRIRA.Refinement.Shared.Event.CallControl.Cdma
{
    using NORRIRA.InformationElement;

    internal sealed class CdmaCallControlEventContext
    {
        public CdmaCallControlEventContext()
        {
        }

        internal void Reset()
        {
            this.LatestCdmaServiceOption = null;
        }

        internal CdmaServiceOption LatestCdmaServiceOption { get; set; }
    }
}
