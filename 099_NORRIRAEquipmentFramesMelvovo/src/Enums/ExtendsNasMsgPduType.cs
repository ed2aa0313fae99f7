/*
 * Turns NasMsgPduType values into fixed text strings through a lookup table that is filled once,
 * when the type is first used. StringValue looks the value up in the table and returns an empty
 * string for any value the table does not list. Several members are mapped to string.Empty, so for
 * those callers get the same result as for an unlisted value. Many different members share the
 * same string, so a returned string cannot be turned back into one member.
 */
namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    using System.Collections.Generic;

    /// <summary>
    /// NasMsgPduType扩展方法类
    /// </summary>
    public static class ExtendsNasMsgPduType
    {
        /// <summary>
        /// 枚举类型转换
        /// </summary>
        private static Dictionary<NasMsgPduType, string> msgTypeStrings;

        /// <summary>
        /// 扩展方法返回枚举类型的字符串值
        /// </summary>
        /// <param name="value">NasMsgPduType枚举类型</param>
        /// <returns>转换后的值</returns>
        public static string StringValue(this NasMsgPduType value)
        {
            // Left null by TryGetValue when the key is missing, because null is the default for
            // string.
            string str;
            // The bool result of TryGetValue is ignored; a missing key is detected by str staying
            // null. For example, an integer cast to NasMsgPduType that the table does not list
            // ends up here with str null.
            msgTypeStrings.TryGetValue(value, out str);

            // Members stored as string.Empty pass this check and return "" through this branch.
            // Unlisted values return "" through the fallback below, so callers see no difference
            // between the two cases.
            if (str != null)
            {
                return str;
            }

            // Keeps the method from ever returning null, so callers can use the result without a
            // null check.
            return string.Empty;
        }

        /// <summary>
        /// The runtime runs this static constructor once, before StringValue first reads
        /// msgTypeStrings, so the lookup never sees a null field.
        /// </summary>
        static ExtendsNasMsgPduType()
        {
            // Built in a local variable and stored in the field only when complete, so the field
            // never holds a half-filled table.
            Dictionary<NasMsgPduType, string> dictionary = new Dictionary<NasMsgPduType, string>();

            // Add throws ArgumentException on a repeated key. Thrown here, it becomes a
            // TypeInitializationException, and every later call to StringValue would fail the same
            // way. An added entry must therefore use a member whose underlying value is not
            // already listed.
            dictionary.Add(NasMsgPduType.DetachRequest, "NlAttachReqMsg");
            dictionary.Add(NasMsgPduType.DetachAccept, "NlAttachAcptMsg");
            dictionary.Add(NasMsgPduType.AttachRequest, "NlAuthenticationReqMsg");
            // Entries like this one are stored with string.Empty, so StringValue returns "" for
            // them as if they were unlisted.
            dictionary.Add(NasMsgPduType.AttachAccept, string.Empty);
            dictionary.Add(NasMsgPduType.Unknown, "NlIdentityReqMsg");
            dictionary.Add(NasMsgPduType.ActivateDefaultEpsBearerContextRequest, "NlIdentityRspMsg");
            dictionary.Add(NasMsgPduType.ActivateDefaultEpsBearerContextAccept, "NlAttachCmpMsg");
            dictionary.Add(NasMsgPduType.ActivateDefaultEpsBearerContextReject, "NlAuthenticationReqMsg");
            dictionary.Add(NasMsgPduType.ActivateDedicatedEpsBearerContextRequest, string.Empty);
            dictionary.Add(NasMsgPduType.ActivateDedicatedEpsBearerContextAccept, "NlDetachAcptMsg");
            dictionary.Add(NasMsgPduType.ActivateDedicatedEpsBearerContextReject, string.Empty);
            dictionary.Add(NasMsgPduType.AuthenticationRequest, "NlAttachCmpMsg");
            dictionary.Add(NasMsgPduType.AuthenticationResponse, "NlEmmInfomationRspMsg");
            dictionary.Add(NasMsgPduType.AttachReject, "NlAuthenticationReqMsg");
            dictionary.Add(NasMsgPduType.AttachComplete, "NlIdentityReqMsg");
            dictionary.Add(NasMsgPduType.AuthenticationFailure, string.Empty);
            dictionary.Add(NasMsgPduType.IdentityRequest, "NlAccessReqMsg");
            dictionary.Add(NasMsgPduType.IdentityResponse, "NlEmmInfomationReqMsg");
            dictionary.Add(NasMsgPduType.AuthenticationReject, "NlIdentityReqMsg");
            dictionary.Add(NasMsgPduType.EmmInformation, "NlAccessRspMsg");
            dictionary.Add(NasMsgPduType.SecurityModeCommand, string.Empty);
            dictionary.Add(NasMsgPduType.SecurityModeComplete, "NlIdentityReqMsg");
            dictionary.Add(NasMsgPduType.SecurityModeReject, "NlIdentityReqMsg");
            dictionary.Add(NasMsgPduType.TrackingAreaUpdateRequest, "NlAuthenticationRspMsg");
            dictionary.Add(NasMsgPduType.GutiReallocationComplete, "NlDetachAcptMsg");
            dictionary.Add(NasMsgPduType.ServiceReject, "NlDetachAcptMsg");
            dictionary.Add(NasMsgPduType.GutiReallocationCommand, "NlTaRejectMsg");
            dictionary.Add(NasMsgPduType.ExtendedServiceRequest, string.Empty);
            dictionary.Add(NasMsgPduType.TrackingAreaUpdateAccept, "NlAuthenticationFailureMsg");
            dictionary.Add(NasMsgPduType.TrackingAreaUpdateComplete, "NlTaAcptMsg");
            dictionary.Add(NasMsgPduType.TrackingAreaUpdateReject, "NlTaAcptMsg");
            dictionary.Add(NasMsgPduType.DownlinkNasTransport, string.Empty);
            dictionary.Add(NasMsgPduType.UplinkNasTransport, string.Empty);
            dictionary.Add(NasMsgPduType.CsServiceNotification, "NlAttachAcptMsg");
            dictionary.Add(NasMsgPduType.DeactivateEpsBearerContextRequest, string.Empty);
            dictionary.Add(NasMsgPduType.DeactivateEpsBearerContextAccept, "NlTaOverRejectMsg");
            dictionary.Add(NasMsgPduType.PdnConnectivityRequest, "NlReadyInfoMsg");
            dictionary.Add(NasMsgPduType.PdnConnectivityReject, "NlPdnRejectMsg");
            dictionary.Add(NasMsgPduType.PdnDisconnectRequest, "NlPdnDisconnReqMsg");
            dictionary.Add(NasMsgPduType.PdnDisconnectReject, "NlPdnDisconnRejMsg");
            dictionary.Add(NasMsgPduType.EsmInformationRequest, "NlBearerActRejctMsg");
            dictionary.Add(NasMsgPduType.EsmInformationResponse, string.Empty);
            dictionary.Add(NasMsgPduType.BearerResourceAllocationRequest, "NlBeareractCmpMsg");
            dictionary.Add(NasMsgPduType.BearerResourceAllocationReject, "NlBearerModifyRejMsg");
            dictionary.Add(NasMsgPduType.BearerResourceModificationRequest, "NlBearerdeactMsg");
            dictionary.Add(NasMsgPduType.BearerResourceModificationReject, "NlServiceRejectMsg");
            dictionary.Add(NasMsgPduType.ModifyEpsBearerContextRequest, "NlIdentityRspMsg");
            dictionary.Add(NasMsgPduType.ModifyEpsBearerContextAccept, "NlEsmInfoRspMsg");
            dictionary.Add(NasMsgPduType.ModifyEpsBearerContextReject, "NlTaRejectMsg");
            dictionary.Add(NasMsgPduType.EmmStatus, "NlAccessRspMsg");
            dictionary.Add(NasMsgPduType.EsmStatus, "NlStatFailMsg");

            // The finished table is stored once and never changed afterwards.
            msgTypeStrings = dictionary;
        }
    }
}
