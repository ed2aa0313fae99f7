using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUnitInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeUnitInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (null != ie.OptionalStatus) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeResponseStatus.GetName(ie.OptionalStatus), NORRIRA.Decoder.Text.Pctel.IeResponseStatus.GetValueText(ie.OptionalStatus)); NORRIRA.Decoder.Text.Pctel.IeResponseStatus.FormatIE(ie.OptionalStatus, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalDeviceType) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeDeviceTypeCode.GetName(ie.OptionalDeviceType), NORRIRA.Decoder.Text.Pctel.IeDeviceTypeCode.GetValueText(ie.OptionalDeviceType)); NORRIRA.Decoder.Text.Pctel.IeDeviceTypeCode.FormatIE(ie.OptionalDeviceType, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalEsn) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeElectronicSerialNumber.GetName(ie.OptionalEsn), NORRIRA.Decoder.Text.Pctel.IeElectronicSerialNumber.GetValueText(ie.OptionalEsn)); NORRIRA.Decoder.Text.Pctel.IeElectronicSerialNumber.FormatIE(ie.OptionalEsn, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalCommInterfaces) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeCommunicationInterfaceSequence.GetName(ie.OptionalCommInterfaces), NORRIRA.Decoder.Text.Pctel.IeCommunicationInterfaceSequence.GetValueText(ie.OptionalCommInterfaces)); NORRIRA.Decoder.Text.Pctel.IeCommunicationInterfaceSequence.FormatIE(ie.OptionalCommInterfaces, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalProductReferenceVersion) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeVersionInfo.GetName(ie.OptionalProductReferenceVersion), NORRIRA.Decoder.Text.Pctel.IeVersionInfo.GetValueText(ie.OptionalProductReferenceVersion)); NORRIRA.Decoder.Text.Pctel.IeVersionInfo.FormatIE(ie.OptionalProductReferenceVersion, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalApiVersion) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeVersionInfo.GetName(ie.OptionalApiVersion), NORRIRA.Decoder.Text.Pctel.IeVersionInfo.GetValueText(ie.OptionalApiVersion)); NORRIRA.Decoder.Text.Pctel.IeVersionInfo.FormatIE(ie.OptionalApiVersion, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalSoftwareReleaseVersion) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeVersionInfo.GetName(ie.OptionalSoftwareReleaseVersion), NORRIRA.Decoder.Text.Pctel.IeVersionInfo.GetValueText(ie.OptionalSoftwareReleaseVersion)); NORRIRA.Decoder.Text.Pctel.IeVersionInfo.FormatIE(ie.OptionalSoftwareReleaseVersion, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalAsn1Version) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeVersionInfo.GetName(ie.OptionalAsn1Version), NORRIRA.Decoder.Text.Pctel.IeVersionInfo.GetValueText(ie.OptionalAsn1Version)); NORRIRA.Decoder.Text.Pctel.IeVersionInfo.FormatIE(ie.OptionalAsn1Version, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalCalibrationDate) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeDateType.GetName(ie.OptionalCalibrationDate), NORRIRA.Decoder.Text.Pctel.IeDateType.GetValueText(ie.OptionalCalibrationDate)); NORRIRA.Decoder.Text.Pctel.IeDateType.FormatIE(ie.OptionalCalibrationDate, formatData, context); formatData.EndIE(); }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeUnitInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeUnitInformation ie)
        {
            return "UnitInformation";
        }

    }
}
