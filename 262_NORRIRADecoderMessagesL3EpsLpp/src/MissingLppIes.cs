namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    // LPP information elements (3GPP TS 36.355, ASN.1 PER) that this part's messages decode and no file held, written from
    // their ASN.1 and the members 256's text formatters read, in the manner of their neighbours (IeGNSS_SatMeasElement's
    // extensible enumerated mpathDet, IeAccessTypes' bit string, IeECID_RequestCapabilities' empty extensible sequence).

    /// <summary>CommonIEsAbort: abortCause ENUMERATED { undefined, stopPeriodicReporting, targetDeviceAbort, networkAbort, ... }.</summary>
    [Serializable]
    public class IeCommonIEsAbort
    {
        public byte extensionMarker0 { get; internal set; }
        public byte? OptionalabortCause { get; internal set; }
        public IeAsn1PerSemiConstrainedWholeNumber OptionalabortCauseExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            extensionMarker0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (extensionMarker0 == 0)
            {
                OptionalabortCause = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            else
            {
                OptionalabortCauseExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                OptionalabortCauseExtension.Decode(frame, cursor, context);
            }
        }
    }

    /// <summary>CommonIEsError: errorCause ENUMERATED { undefined, lppMessageHeaderError, lppMessageBodyError, epduError, incorrectDataValue, ... }.</summary>
    [Serializable]
    public class IeCommonIEsError
    {
        public byte extensionMarker0 { get; internal set; }
        public byte? OptionalerrorCause { get; internal set; }
        public IeAsn1PerSemiConstrainedWholeNumber OptionalerrorCauseExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            extensionMarker0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (extensionMarker0 == 0)
            {
                OptionalerrorCause = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            else
            {
                OptionalerrorCauseExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                OptionalerrorCauseExtension.Decode(frame, cursor, context);
            }
        }
    }

    /// <summary>OTDOA-RequestCapabilities ::= SEQUENCE { ... }: the same empty extensible sequence as ECID-RequestCapabilities.</summary>
    [Serializable]
    public class IeOTDOA_RequestCapabilities : IeECID_RequestCapabilities
    {
    }

    /// <summary>
    /// ECID-RequestLocationInformation ::= SEQUENCE { requestedMeasurements BIT STRING { rsrpReq(0), rsrqReq(1), ueRxTxReq(2) }
    /// (SIZE(1..8)), ... }: the extension bit, the bit string's length less one (3 bits), its bits.
    /// </summary>
    [Serializable]
    public class IeECID_RequestLocationInformation
    {
        public byte ellipsis { get; internal set; }
        public byte requestedMeasurementsNumberOfBits { get; internal set; }
        public byte? OptionalrequestedMeasurements_rsrpReq { get; internal set; }
        public byte? OptionalrequestedMeasurements_rsrqReq { get; internal set; }
        public byte? OptionalrequestedMeasurements_ueRxTxReq { get; internal set; }
        public byte? OptionalrequestedMeasurements_NoName3 { get; internal set; }
        public byte? OptionalrequestedMeasurements_NoName4 { get; internal set; }
        public byte? OptionalrequestedMeasurements_NoName5 { get; internal set; }
        public byte? OptionalrequestedMeasurements_NoName6 { get; internal set; }
        public byte? OptionalrequestedMeasurements_NoName7 { get; internal set; }
        public IeECID_RequestCapabilities.TagExtension OptionalExtension { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            requestedMeasurementsNumberOfBits = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            var bits = new byte?[8];
            for (int i = 0; i < requestedMeasurementsNumberOfBits; i++)
            {
                bits[i] = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
            OptionalrequestedMeasurements_rsrpReq = bits[0];
            OptionalrequestedMeasurements_rsrqReq = bits[1];
            OptionalrequestedMeasurements_ueRxTxReq = bits[2];
            OptionalrequestedMeasurements_NoName3 = bits[3];
            OptionalrequestedMeasurements_NoName4 = bits[4];
            OptionalrequestedMeasurements_NoName5 = bits[5];
            OptionalrequestedMeasurements_NoName6 = bits[6];
            OptionalrequestedMeasurements_NoName7 = bits[7];
            if (ellipsis == 1)
            {
                OptionalExtension = new IeECID_RequestCapabilities.TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }
    }
}

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // The constructors CreateMessage calls, which these two partial messages' files do not hold (their neighbours' own).
    public partial class EpsLppProvideAssistanceData
    {
        protected EpsLppProvideAssistanceData(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
    }

    public partial class EpsLppProvideLocationInformation
    {
        protected EpsLppProvideLocationInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
    }

    /// <summary>
    /// Stands in for the missing reader of this part's hidden texts (EpsLppMessage's exception text): it decodes nothing and
    /// hands the hidden text on as it is.
    /// </summary>
    internal static class ManagedSPrintf
    {
        internal static string sprintf(string hidden, int key)
        {
            return hidden;
        }
    }
}
