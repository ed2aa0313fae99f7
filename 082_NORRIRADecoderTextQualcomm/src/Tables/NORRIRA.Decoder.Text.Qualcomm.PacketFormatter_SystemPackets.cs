namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
  using System.Collections.Generic;
  using System.CodeDom.Compiler;
  using System.Diagnostics.CodeAnalysis;

  using NORRIRA.Decoder.Messages.Qualcomm;

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class ImsResponseCodeTable
  {
    private static Dictionary<ImsResponseCode, string> table;

    public static string Lookup(ImsResponseCode key)
    {
      string retVal = string.Empty;

      if (false == table.TryGetValue(key, out retVal))
      {
        if (true == System.Enum.IsDefined(typeof(ImsResponseCode), key))
        {
          retVal = System.Enum.GetName(typeof(ImsResponseCode), key);
        }
        else
        {
          retVal = UnmappedValue.Description;
        }
      }

      return retVal;
    }

    static ImsResponseCodeTable()
    {
      Dictionary<ImsResponseCode, string> tmp = new Dictionary<ImsResponseCode, string>();
      tmp.Add((ImsResponseCode)0, "");
      tmp.Add((ImsResponseCode)100, "Trying");
      tmp.Add((ImsResponseCode)180, "Ringing");
      tmp.Add((ImsResponseCode)181, "Call Is Being Forwarded");
      tmp.Add((ImsResponseCode)182, "Queued");
      tmp.Add((ImsResponseCode)183, "Session In Progress/Early Media");
      tmp.Add((ImsResponseCode)200, "OK");
      tmp.Add((ImsResponseCode)202, "Accepted");
      tmp.Add((ImsResponseCode)204, "No Notification");
      tmp.Add((ImsResponseCode)300, "Multiple Choices");
      tmp.Add((ImsResponseCode)301, "Moved Permanently");
      tmp.Add((ImsResponseCode)302, "Moved Temporarily");
      tmp.Add((ImsResponseCode)305, "Use Proxy");
      tmp.Add((ImsResponseCode)380, "Alternative Service");
      tmp.Add((ImsResponseCode)400, "Bad Request");
      tmp.Add((ImsResponseCode)401, "Unauthorized");
      tmp.Add((ImsResponseCode)402, "Payment Required");
      tmp.Add((ImsResponseCode)403, "Forbidden");
      tmp.Add((ImsResponseCode)404, "User Not Found");
      tmp.Add((ImsResponseCode)405, "Method Not Allowed");
      tmp.Add((ImsResponseCode)406, "Not Acceptable");
      tmp.Add((ImsResponseCode)407, "Proxy Authentication Required");
      tmp.Add((ImsResponseCode)408, "Send of Request Timed Out");
      tmp.Add((ImsResponseCode)409, "Resource Conflict");
      tmp.Add((ImsResponseCode)410, "Resource Gone");
      tmp.Add((ImsResponseCode)411, "Length Required");
      tmp.Add((ImsResponseCode)412, "Conditional Request Failed");
      tmp.Add((ImsResponseCode)413, "Request Size Too Large");
      tmp.Add((ImsResponseCode)414, "Request URI Too Large");
      tmp.Add((ImsResponseCode)415, "Unsupported Media Type");
      tmp.Add((ImsResponseCode)416, "Unsupported URI Scheme");
      tmp.Add((ImsResponseCode)417, "Unknown Resource Priority");
      tmp.Add((ImsResponseCode)420, "Bad Extension");
      tmp.Add((ImsResponseCode)421, "Extension Required");
      tmp.Add((ImsResponseCode)422, "Session Timer Interval Too Small");
      tmp.Add((ImsResponseCode)423, "Intervalal Too Brief");
      tmp.Add((ImsResponseCode)424, "Response Code 424");
      tmp.Add((ImsResponseCode)425, "Response Code 425");
      tmp.Add((ImsResponseCode)429, "Provide Referrer Identity");
      tmp.Add((ImsResponseCode)430, "Flow Failed");
      tmp.Add((ImsResponseCode)433, "Anonymity Disallowed");
      tmp.Add((ImsResponseCode)436, "Bad Identity-Info");
      tmp.Add((ImsResponseCode)437, "Unsupported Certificate");
      tmp.Add((ImsResponseCode)438, "Invalid Identity Header");
      tmp.Add((ImsResponseCode)439, "First Hop Lacks Outbound Support");
      tmp.Add((ImsResponseCode)470, "Consent Needed");
      tmp.Add((ImsResponseCode)480, "Temporarily Unavailable");
      tmp.Add((ImsResponseCode)481, "Call/Transaction Does Not Exist");
      tmp.Add((ImsResponseCode)482, "Loop Detected");
      tmp.Add((ImsResponseCode)483, "Too Many Hops");
      tmp.Add((ImsResponseCode)484, "Address Incomplete");
      tmp.Add((ImsResponseCode)485, "Ambiguous");
      tmp.Add((ImsResponseCode)486, "Busy Here");
      tmp.Add((ImsResponseCode)487, "Request Terminated");
      tmp.Add((ImsResponseCode)488, "Not Acceptable Here");
      tmp.Add((ImsResponseCode)489, "Bad Event");
      tmp.Add((ImsResponseCode)491, "Request Pending");
      tmp.Add((ImsResponseCode)493, "Undecipherable");
      tmp.Add((ImsResponseCode)494, "Security Agreement Required");
      tmp.Add((ImsResponseCode)500, "Internal Server Error");
      tmp.Add((ImsResponseCode)501, "Not Implemented");
      tmp.Add((ImsResponseCode)502, "Bad Gateway");
      tmp.Add((ImsResponseCode)503, "Service Unavailable");
      tmp.Add((ImsResponseCode)504, "Server Time-out");
      tmp.Add((ImsResponseCode)505, "Version Not Supported");
      tmp.Add((ImsResponseCode)513, "Message Too Large");
      tmp.Add((ImsResponseCode)580, "Target has Device Context");
      tmp.Add((ImsResponseCode)600, "Busy Everywhere");
      tmp.Add((ImsResponseCode)603, "decline");
      tmp.Add((ImsResponseCode)604, "Does Not Exist Anywhere");
      tmp.Add((ImsResponseCode)606, "Not Acceptable");

      table = tmp;
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IS2000_Q_RfModeTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string retVal = string.Empty;

      if (false == table.TryGetValue(key, out retVal))
      {
        retVal = UnmappedValue.Description;
      }

      return retVal;
    }

    static IS2000_Q_RfModeTable()
    {
      Dictionary<uint, string> tmp = new Dictionary<uint, string>();
      tmp.Add(0, "CDMA MFT (Meta Frame Tracker)");
      tmp.Add(1, "HDR MSM7200");
      tmp.Add(2, "CDMA 1X");
      tmp.Add(3, "CDMA 1X/HDR 1.5");
      tmp.Add(4, "CDMA HDR 1.5x");
      tmp.Add(5, "CDMA 1X UE");
      tmp.Add(6, "Reserved. Please use new RF mode from msm_hw.h");
      table = tmp;
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class FrameTypeVersion1Table
  {
    private static Dictionary<FrameTypeVersion1, string> table;

    public static string Lookup(FrameTypeVersion1 key)
    {
      string retVal = string.Empty;

      if (false == table.TryGetValue(key, out retVal))
      {
        if (true == System.Enum.IsDefined(typeof(FrameTypeVersion1), key))
        {
          retVal = System.Enum.GetName(typeof(FrameTypeVersion1), key);
        }
        else
        {
          retVal = UnmappedValue.Description;
        }
      }

      return retVal;
    }

    static FrameTypeVersion1Table()
    {
      Dictionary<FrameTypeVersion1, string> tmp = new Dictionary<FrameTypeVersion1, string>();
      tmp.Add((FrameTypeVersion1)0, "SMS via CDMA2000 ADS (SOM)");
      tmp.Add((FrameTypeVersion1)1, "AT Command Input");
      tmp.Add((FrameTypeVersion1)2, "AT Command Output");
      tmp.Add((FrameTypeVersion1)255, "Modem initialized (SOM)");
      tmp.Add((FrameTypeVersion1)511, "AT Command tunnel (SOM)");
      tmp.Add((FrameTypeVersion1)767, "Control client connect (SOM)");
      tmp.Add((FrameTypeVersion1)1023, "Debug Message (SOM)");
      tmp.Add((FrameTypeVersion1)1279, "Raw VSTREAM Packet (SOM)");
      tmp.Add((FrameTypeVersion1)1535, "IMS Signaling Message (SOM)");
      tmp.Add((FrameTypeVersion1)1791, "RTCMEAS info (SOM)");
      tmp.Add((FrameTypeVersion1)2047, "ISAMR");

      table = tmp;
    }
  }

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class HoldStateTable
  {
    private static Dictionary<uint, string> table;

    public static string Lookup(uint key)
    {
      string retVal = string.Empty;

      if (false == table.TryGetValue(key, out retVal))
      {
        retVal = UnmappedValue.Description;
      }

      return retVal;
    }

    static HoldStateTable()
    {
      Dictionary<uint, string> tmp = new Dictionary<uint, string>();
      tmp.Add(0, "Not Held");
      tmp.Add(1, "Held");
      tmp.Add(2, "Held By Remote");
      tmp.Add(3, "Held By Local and Remote");

      table = tmp;
    }
  }
}
