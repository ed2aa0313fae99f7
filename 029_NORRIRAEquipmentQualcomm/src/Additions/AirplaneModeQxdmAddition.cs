/*
 * Reads and sets whether a Qualcomm device is in airplane (offline) or online mode by exchanging
 * requests and responses over the inherited channel module. CurrentMode sends a CM state query and
 * maps the decoded operational mode to a functionality. SetMode sends a mode change request and
 * checks that the reply reports the expected mode.
 */
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Equipment.Qualcomm.Message;

namespace NORRIRA.Equipment.Qualcomm.Additions
{
    public class AirplaneModeQxdmAddition : QualcommChannelModule, ISetPhoneFunctionality, IAddition
    {
        private readonly List<PhoneFunctionality> supportedPhoneFunctionalities;

        public AirplaneModeQxdmAddition()
        {
            // Capabilities hands out this list itself rather than a copy.
            supportedPhoneFunctionalities = new List<PhoneFunctionality>
            {
                PhoneFunctionality.AirplaneMode,
                PhoneFunctionality.Online
            };
        }

        public Name Name
        {
            get
            {
                return new Name("Airplane Mode");
            }
        }

        public IEnumerable<PhoneFunctionality> Capabilities
        {
            get
            {
                return supportedPhoneFunctionalities;
            }
        }

        public PhoneFunctionality CurrentMode
        {
            get
            {
                // Online is the default. It is kept when the reply fails to decode or reports any
                // mode other than ModeOffline, because the callback returns true in both of those
                // cases too.
                var currentMode = PhoneFunctionality.Online;
                SendRequestWaitForResponse(new CmState(), QualcommMessage.CmStateFunctionalityQueryResponse,
                msg =>
                    {
                        var result = (QualcommCMStateResponse)msg;
                        if (!result.TryDecodeMessage())
                        {
                            return true;
                        }

                        if (result.OperationalMode == CmOperationalMode.ModeOffline)
                        {
                            currentMode = PhoneFunctionality.AirplaneMode;
                        }

                        return true;
                    });

                return currentMode;
            }
        }

        public bool SetMode(PhoneFunctionality phoneFunctionalityState)
        {
            var request = new ModeChange();
            // Only AirplaneMode selects OfflineDigital; any other requested value, not just
            // Online, is sent as Online.
            ModeChange.Mode mode = phoneFunctionalityState == PhoneFunctionality.AirplaneMode ?
                            ModeChange.Mode.OfflineDigital : ModeChange.Mode.Online;

            // The reply reports the mode in its own type, so the expected reply value is chosen
            // from the same request value used for the outgoing mode.
            QualcommModeChange responseMode = phoneFunctionalityState == PhoneFunctionality.AirplaneMode ?
                            QualcommModeChange.Offline : QualcommModeChange.Online;

            request.SetMode(mode);
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Information,
                "Set phone mode to {0}", mode);
            bool result = SendRequestWaitForResponse(request, QualcommMessage.ModeChangeResponseReceived,
            msg =>
            {
                var response = (QualcommModeChangeResponse)msg;
               // The match counts only when the reply decodes and its mode equals the expected
               // one; a reply decoded as Online after an AirplaneMode request yields false.
               return response.TryDecodeMessage() && response.Mode == responseMode;
            });

            return result;
        }
    }
}
