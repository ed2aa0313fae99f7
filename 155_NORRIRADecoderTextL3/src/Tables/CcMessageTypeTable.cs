using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
namespace NORRIRA.Decoder.Text.L3.Tables
{
/// <summary>
/// Lookup table for Type 'CcMessageTypeTable'
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class CcMessageTypeTable
{
    /// <summary>
    /// Lookup text for value 'key'.
    /// </summary>
    /// <param name="key">The value to lookup</param>
    /// <returns>Lookup text if value exist, otherwise 'Undefined value'.</returns>
    public static string Lookup(uint key)
    {
        string value = string.Empty;
        if (!table.TryGetValue(key, out value))
            value = "Undefined value";
        return value;
    }
    static Dictionary<uint, string> table =new Dictionary<uint, string>() {
    {1, "Alerting"}
,    {8, "Call Confirmed"}
,    {2, "Call Proceeding"}
,    {7, "Connect"}
,    {15, "Connect Acknowledge"}
,    {14, "Emergency Setup"}
,    {3, "Progress"}
,    {4, "CC-Establishment"}
,    {6, "CC-Establishment Confirmed"}
,    {11, "Recall"}
,    {9, "Start CC"}
,    {5, "Setup"}
,    {23, "Modify"}
,    {31, "Modify Complete"}
,    {19, "Modify Reject"}
,    {16, "User Information"}
,    {24, "Hold"}
,    {25, "Hold Acknowledge"}
,    {26, "Hold Reject"}
,    {28, "Retrieve"}
,    {29, "Retrieve Acknowledge"}
,    {30, "Retrieve Reject"}
,    {37, "Disconnect"}
,    {45, "Release"}
,    {42, "Release Complete"}
,    {57, "Congestion Control"}
,    {62, "Notify"}
,    {61, "Status"}
,    {52, "Status Enquiry"}
,    {53, "Start DTMF"}
,    {49, "Stop DTMF"}
,    {50, "Stop DTMF Acknowledge"}
,    {54, "Start DTMF Acknowledge"}
,    {55, "Start DTMF Reject"}
,    {58, "Facility"}
};
}
}
