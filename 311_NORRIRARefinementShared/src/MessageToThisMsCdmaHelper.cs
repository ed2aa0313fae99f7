/*
 * Tracks the station's identity (ESN and IMSI_S), learned from decoded CDMA access-channel
 * origination messages, and uses it to decide whether paging-channel messages are addressed to
 * that station. OnCdmaOrigination fills the two nullable properties, and the IsMessageToThisMs
 * overloads compare them with addresses decoded from incoming messages. Until a value has been
 * learned, a comparison that needs it yields DontKnow rather than NotToMs. The two properties are
 * the only shared state, and each later origination that carries a value overwrites the earlier
 * one.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1401:FieldsMustBePrivate",
Justification = "This class is created internally")]
internal class MessageToThisMsCdmaHelper
    {
        /// <summary>
        /// IMSI_S taken from the most recent origination that carried one; null until then. Both
        /// layer-2 address checks and general-page records are compared against it.
        /// </summary>
        internal ulong? CurrentCdmaImsiS { get; set; }

/// <summary>
/// ESN taken from the most recent origination that carried one; null until then.
/// </summary>
internal uint? CurrentCdmaEsn { get; set; }

/// <summary>
/// The argument must be an AchOrigination, or the cast throws. If decoding fails, both properties
/// keep their previous values. A null address is passed on unchanged, and both update methods then
/// do nothing.
/// </summary>
internal void OnCdmaOrigination(IIdentifiable originationMsg)
        {
            AchOrigination msg = (AchOrigination)originationMsg;
            if (msg.TryDecodeMessage())
            {
                IeCdmaLayer2Address_UL addressingInfo = GetAddressingInfo(msg);
                this.UpdateEsn(addressingInfo);
                this.UpdateImsiS(addressingInfo);
            }
        }

        /// <summary>
        /// The result depends only on the message's single optional layer-2 header; a decode
        /// failure gives DontKnow.
        /// </summary>
        internal MessageToMs IsMessageToThisMs(PchServiceRedirection msg)
        {
            MessageToMs messageToThisMs = MessageToMs.DontKnow;
            if (msg.TryDecodeMessage())
            {
                messageToThisMs = this.EvaluateLayer2Address(msg.layer2Block.Optionalheader);
            }
            return messageToThisMs;
        }

        /// <summary>
        /// A ToMs from any element returns at once. NotToMs is kept only when no element matches,
        /// and DontKnow remains only if every element is undecided. For example, [DontKnow,
        /// NotToMs] gives NotToMs, [NotToMs, ToMs] gives ToMs, and an empty list gives DontKnow.
        /// </summary>
        internal MessageToMs IsMessageToThisMs(PchOrder msg)
        {
            MessageToMs messageToThisMs = MessageToMs.DontKnow;
            if (msg.TryDecodeMessage())
            {
                foreach (var element in msg.Contents)
                {
                    MessageToMs result = this.EvaluateLayer2Address(element.layer2Block.Optionalheader);
                    if (result == MessageToMs.ToMs)
                    {
                        return result;
                    }

                    if (result == MessageToMs.NotToMs)
                    {
                        messageToThisMs = result;
                    }
                }
            }
            return messageToThisMs;
        }

        /// <summary>
        /// With no IMSI_S known, the answer is DontKnow. Once one is known, any page record with an
        /// equal IMSI_S gives ToMs. Otherwise the answer is NotToMs, even when the page is empty or
        /// no record carries an IMSI_S.
        /// </summary>
        internal MessageToMs IsMessageToThisMs(PchGeneralPage msg)
        {
            if (msg.TryDecodeMessage())
            {
                ulong? currentCdmaImsiS = this.CurrentCdmaImsiS;
                if (currentCdmaImsiS.HasValue)
                {
                    foreach (var element in msg.PAGE_CLASS_Array.Contents)
                    {
                        ulong? imsi_s = ExtractImsiS(element);
                        if (imsi_s.HasValue)
                        {
                            if (this.CurrentCdmaImsiS.Value == imsi_s.Value)
                            {
                                return MessageToMs.ToMs;
                            }
                        }
                    }
                    return MessageToMs.NotToMs;
                }
            }
            return MessageToMs.DontKnow;
        }

        /// <summary>
        /// Returns the IMSI_S of the first non-null type-specific variant, checked in the order
        /// shown; null if the record has none of the six.
        /// </summary>
        private static ulong? ExtractImsiS(IePAGE_CLASS_Array.ContentsElement element)
        {
            if (null != element.OptionalTYPE_SPECIFIC_00_00)
            {
                return element.OptionalTYPE_SPECIFIC_00_00.IMSI_S;
            }
            if (null != element.OptionalTYPE_SPECIFIC_00_01)
            {
                return element.OptionalTYPE_SPECIFIC_00_01.IMSI_S;
            }
            if (null != element.OptionalTYPE_SPECIFIC_00_10)
            {
                return element.OptionalTYPE_SPECIFIC_00_10.IMSI_S;
            }
            if (null != element.OptionalTYPE_SPECIFIC_00_11)
            {
                return element.OptionalTYPE_SPECIFIC_00_11.IMSI_S;
            }
            if (null != element.OptionalTYPE_SPECIFIC_01_00)
            {
                return element.OptionalTYPE_SPECIFIC_01_00.IMSI_S;
            }
            if (null != element.OptionalTYPE_SPECIFIC_01_01)
            {
                return element.OptionalTYPE_SPECIFIC_01_01.IMSI_S;
            }
            return null;
        }

        /// <summary>
        /// The loop body runs at most once because of the break, so the header is examined only
        /// once. The P_REV_6 layout is tried before POST_P_REV_6. Null is returned when the header,
        /// the address-present block or the ADDR field is absent.
        /// </summary>
        private static IeCdmaLayer2Address_UL GetAddressingInfo(AchOrigination msg)
        {
            IeCdmaLayer2Header_ACH header = msg.layer2Data.Optionalheader;
            while (null != header)
            {
                if (null != header.OptionalP_REV_6)
                {
                    if (null != header.OptionalP_REV_6.OptionalADDR_PRESENT_P_REV_6)
                    {
                        if (null != header.OptionalP_REV_6.OptionalADDR_PRESENT_P_REV_6.addr.OptionalADDR)
                        {
                            return header.OptionalP_REV_6.OptionalADDR_PRESENT_P_REV_6.addr.OptionalADDR.address;
                        }
                    }
                }
                if (null != header.OptionalPOST_P_REV_6)
                {
                    if (null != header.OptionalPOST_P_REV_6.OptionalADDR_PRESENT_P_REV_7)
                    {
                        if (null != header.OptionalPOST_P_REV_6.OptionalADDR_PRESENT_P_REV_7.addr.OptionalADDR)
                        {
                            return header.OptionalPOST_P_REV_6.OptionalADDR_PRESENT_P_REV_7.addr.OptionalADDR.address;
                        }
                    }
                }
                break;
            }
            return null;
        }

        /// <summary>
        /// The ESN is read from the first present variant in the order ESN, IMSI_AND_ESN,
        /// MIN_AND_ESN. If none is present, the previously stored ESN is left in place.
        /// </summary>
        private void UpdateEsn(IeCdmaLayer2Address_UL address)
        {
            if (null != address)
            {
                if (null != address.OptionalESN)
                {
                    this.CurrentCdmaEsn = address.OptionalESN.ESN;
                }
                else if (null != address.OptionalIMSI_AND_ESN)
                {
                    this.CurrentCdmaEsn = address.OptionalIMSI_AND_ESN.ESN;
                }
                else if (null != address.OptionalMIN_AND_ESN)
                {
                    this.CurrentCdmaEsn = address.OptionalMIN_AND_ESN.ESN;
                }
            }
        }

        /// <summary>
        /// Only the IMSI_AND_ESN address variant supplies an IMSI_S. If it is absent, or its IMSI
        /// has neither class, the stored value is kept.
        /// </summary>
        private void UpdateImsiS(IeCdmaLayer2Address_UL address)
        {
            if (null != address)
            {
                if (null != address.OptionalIMSI_AND_ESN)
                {
                    IeCdmaLayer2Address_IMSI imsi = address.OptionalIMSI_AND_ESN.imsi;
                    // The class0 branch does not return, so when both classes are present, a
                    // class1 value found below overwrites the class0 value.
                    if (null != imsi.Optionalclass0)
                    {
                        IeCdmaLayer2Address_IMSI_CLASS_0 class0 = imsi.Optionalclass0;
                        if (null != class0.OptionalIMSI_S)
                        {
                            this.CurrentCdmaImsiS = class0.OptionalIMSI_S.IMSI_S;
                        }
                        else if (null != class0.OptionalIMSI_S_AND_IMSI_11_12)
                        {
                            this.CurrentCdmaImsiS = class0.OptionalIMSI_S_AND_IMSI_11_12.IMSI_S;
                        }
                        else if (null != class0.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN)
                        {
                            this.CurrentCdmaImsiS = class0.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.IMSI_S;
                        }
                        else if (null != class0.OptionalIMSI_S_AND_GALSAREN)
                        {
                            this.CurrentCdmaImsiS = class0.OptionalIMSI_S_AND_GALSAREN.IMSI_S;
                        }
                    }

                    if (null != imsi.Optionalclass1)
                    {
                        IeCdmaLayer2Address_IMSI_CLASS_1 class1 = imsi.Optionalclass1;
                        if (null != class1.OptionalIMSI_S_AND_IMSI_11_12)
                        {
                            this.CurrentCdmaImsiS = class1.OptionalIMSI_S_AND_IMSI_11_12.IMSI_S;
                            return;
                        }
                        else if (null != class1.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN)
                        {
                            this.CurrentCdmaImsiS = class1.OptionalIMSI_S_AND_IMSI_11_12_AND_GALSAREN.IMSI_S;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the service-redirection and order checks. DontKnow is returned when the
        /// header, the ADDR field or any comparable identity is missing.
        /// </summary>
        private MessageToMs EvaluateLayer2Address(IeCdmaLayer2PagingHeader header)
        {
            if (null != header)
            {
                if (null != header.addr.OptionalADDR)
                {
                    IeCdmaLayer2Address_DL dl = header.addr.OptionalADDR.address;

                    // An ESN in the address decides the outcome by itself; any IMSI fields in the
                    // same address are never looked at.
                    if (null != dl.OptionalESN)
                    {
                        uint? esn = CurrentCdmaEsn;
                        if (esn.HasValue)
                        {
                            // For example, a stored ESN of 5 against an address ESN of 5 gives
                            // ToMs, and against 6 gives NotToMs.
                            return (esn.Value == dl.OptionalESN.ESN) ? MessageToMs.ToMs : MessageToMs.NotToMs;
                        }
                        else
                        {
                            return MessageToMs.DontKnow;
                        }
                    }

                    // A bare IMSI_S is preferred over the one inside a full IMSI when both are
                    // present.
                    ulong? simsi = null;
                    if (null != dl.OptionalIMSI_S)
                    {
                        simsi = dl.OptionalIMSI_S.IMSI_S;
                    }
                    else if (null != dl.OptionalIMSI)
                    {
                        simsi = dl.OptionalIMSI.IMSI_S;
                    }

                    if (simsi.HasValue)
                    {
                        ulong? currentImsi = CurrentCdmaImsiS;
                        if (currentImsi.HasValue)
                        {
                            // Only the IMSI_S parts are compared, so two addresses that share an
                            // IMSI_S both count as this station.
                            return (currentImsi.Value == simsi.Value) ? MessageToMs.ToMs : MessageToMs.NotToMs;
                        }
                        else
                        {
                            return MessageToMs.DontKnow;
                        }
                    }
                }
            }

            return MessageToMs.DontKnow;
        }
    }
}
