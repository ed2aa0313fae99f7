
/*
 * Extension methods that classify an Extended Service Request by its service type and its optional
 * CSFB response. The two methods read the same fields but treat a missing response and other
 * service types differently, so they are not opposites of each other.
 */
namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendedsExtendedServiceRequest
    {
        /// <summary>
        /// Returns true for any service type other than mobile-terminating CS fallback. For that
        /// type it is true only when a CSFB response is present and says the UE accepted; it is
        /// false when the response is missing or not an acceptance.
        /// </summary>
        public static bool IsCsfbAttempt(this ExtendedServiceRequest msg)
        {
            bool bFlag = false;
            if ((msg.ServiceType.ServiceTypeValue == L3EpsMmServiceTypeValue.MobileTerminatingCsFallbackOr1xCsFallback))
            {
                if (msg.OptionalCsfbResponse != null)
                {
                    L3EpsMmCsfbResponseValue csfbResponse = msg.OptionalCsfbResponse.CsfbResponseValue;
                    if (L3EpsMmCsfbResponseValue.CsFallbackAcceptedByTheUe == csfbResponse)
                    {
                        bFlag = true;
                    }
                    else
                    {
                        bFlag = false;
                    }
                }
            }
            else
            {
                bFlag = true;
            }
            return bFlag;
        }
        /// <summary>
        /// True only for a mobile-terminating CS fallback request whose CSFB response is present
        /// and rejected by the UE; every other case, including a missing response, gives false.
        /// </summary>
        public static bool IsCsfbRejectByUe(this ExtendedServiceRequest msg)
        {
            bool bFlag;
            if ((msg.ServiceType.ServiceTypeValue == L3EpsMmServiceTypeValue.MobileTerminatingCsFallbackOr1xCsFallback))
            {
                if (msg.OptionalCsfbResponse != null)
                {
                    L3EpsMmCsfbResponseValue csfbResponse = msg.OptionalCsfbResponse.CsfbResponseValue;
                    if (csfbResponse == L3EpsMmCsfbResponseValue.CsFallbackRejectedByTheUe)
                    {
                        bFlag = true;
                    }
                    else
                    {
                        bFlag = false;
                    }
                }
                else
                {
                    bFlag = false;
                }
            }
            else
            {
                bFlag = false;
            }
            return bFlag;
        }
    }
}
