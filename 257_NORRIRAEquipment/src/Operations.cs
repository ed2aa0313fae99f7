namespace NORRIRA.Equipment.PCTEL.Application
{
    // Written: the operation codes the message factory switches on and the element codes the enhanced messages look
    // their elements up by stood nowhere. Their numbers are those that the message classes' own operation code and
    // element id constants give (e.g. RssiScanDataResponse.RssiScanDataMessageOperationCode = 0x1201).

    /// <summary>Unit operations of the LX scanners (and their unit answers).</summary>
    internal enum UnitOperations : ushort
    {
        Resp = 0x0001,                  // ErrorMessage.ErrorMessageOperationCode
        Inquiry = 0x0002,               // LX.InquiryMessage.InquiryMessageOperationCode
        ShellReset = 0x0020,            // ResetMessage.ResetMessageOperationCode
        UserConfigureReceiver = 0x0035  // UserConfigureReceiverMessage.UserConfigureReceiverMessageOperationCode (53)
    }

    /// <summary>Unit operations of the PCT scanners.</summary>
    internal enum SwPUnitOperations : ushort
    {
        Inquiry = 0x0005                // Pct.InquiryMessage.InquiryMessageOperationCode
    }

    /// <summary>Unit operations of the EX scanners.</summary>
    internal enum EXUnitOperations : ushort
    {
        Inquiry = 0x0004                // EX.Request.InquiryRequest.InquiryMessageOperationCode
    }

    /// <summary>Scan requests; the scanner answers each under its own code.</summary>
    internal enum ExtendedOperations : ushort
    {
        StopScan = 0x0200,              // StopScanMessage
        RssiScan = 0x0201,              // RssiScanMessage
        ColorCodeScan = 0x0202,         // ColorCodeScanMessage
        SpectrumAnalysis = 0x0203,      // SpectrumAnalysisMessage (515)
        ImmediateColorCodeScan = 0x0205,// ImmediateColorCodeScanMessage
        PilotScan = 0x0206,             // PilotScanMessage
        CodeDomainScan = 0x020B         // CodeDomainScanMessage
    }

    /// <summary>Answers and scan data the scanner sends (0x1000 marks the unsolicited ones).</summary>
    internal enum RawOperations : ushort
    {
        ScanDataDrop = 0x0026,          // ScanDataDropResponse
        GpsInformation = 0x0301,        // GpsInformationMessage
        TimeslotScan = 0x020C,          // TimeslotScanMessage (524)
        TopNScanResponse = 0x020D,      // TopNScanMessage (525)
        BchTopNScan = 0x0213,           // BchTopNScanMessage (531)
        ErrorResponse = 0x1001,         // ErrorResponse.UnsolicitedErrorMessageOperationCode (4097)
        InquiryResponse = 0x1002,       // LX.Response.InquiryResponse.UnsolicitedInquiryMessageOperationCode
        EXInquiryResponse = 0x1004,     // EX.Response.InquiryResponse.UnsolicitedInquiryMessageOperationCode
        SwPInquiryResponse = 0x1005,    // Pct.Response.InquiryResponse.UnsolicitedInquiryMessageOperationCode (4101)
        RssiScanData = 0x1201,          // RssiScanDataResponse
        ColorCode = 0x1202,             // ColorCodeScanDataResponse (4610)
        SpectrumAnalysisData = 0x1203,  // SpectrumScanDataResponse
        ScanDataPilot = 0x1206,         // PilotScanDataResponse
        ScanDataCodeDomain = 0x120B,    // CodeDomainScanDataMessage
        TimeslotScanData = 0x120C,      // TimeslotScanDataResponse
        TopNScanData = 0x120D,          // TopNScanDataResponse
        BchTopNScanData = 0x1213,       // BchTopNScanDataResponse
        EnhancedPowerScan = 0x8201,     // EnhancedPowerScanMessage
        TopNSignalScan = 0x8203,        // TopNSignalScanMessage
        EnhancedTimeSlotScan = 0x8208,  // EnhancedTopNSignalScanMessage
        EnhancedPowerScanData = 0x9201, // EnhancedPowerScanDataMessage
        ScanData = 0x9203,              // TopNSignalScanDataMessage
        EnhancedTimeSlotScanData = 0x9208 // EnhancedTopNSignalScanDataMessage
    }

    /// <summary>Element codes of the inquiry answers.</summary>
    internal enum ElementOperationCode : ushort
    {
        PctelInquiryInfo = 0x0001,      // Inquiry.InquiryIdentifier
        PCTELInquiryOptions = 0x0002,   // InquiryOps.InquiryOpsIdentifier
        RBLInfoStruct = 0x0011          // RFBoardLogic.RFBoardLogicIdentifier
    }

    /// <summary>Element codes of the enhanced scan requests.</summary>
    internal enum MessageElementBytes : byte
    {
        ScanNumber = 0x12,              // ScanNumber.ScanNumberId
        MessageMode = 0x15,             // MessageMode.MessageModeId
        ChannelList = 0x16,             // ChannelList.ChannelListId
        TopNSignalMeasurementRequest = 0x1A,
        SyncSignal = 0x1C,
        ReferenceSignal = 0x1E,
        SchedulerMode = 0x25,
        EnhancedReferenceSignal = 0x29
    }

    /// <summary>Parameter names the elements throw range errors under (written).</summary>
    internal static class ExMessages
    {
        internal const string OutOfRange = "value";
    }
}
