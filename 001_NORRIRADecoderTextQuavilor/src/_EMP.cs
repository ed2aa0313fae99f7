#region Module .EMP.cs

namespace NORRIRA.Decoder.Text.Quavilor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    // NORRIRA.Decoder.Framework and its MessageIdentification hold a MessageAttribute too; a formatter's [Message] is Text's.
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;

    #region Class QuavilorLdataThroughputInfoMessage

    [MessageAttribute((MessageIdentity)42845)]
    [DisplayName("LTE Data Throughput Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class QuavilorLdataThroughputInfoMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLdataThroughputInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo method = TextUtility.GetFormatMessageMethod(Constants.SS96155, Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
            IeTimestamp.FormatIE(message.Timestamp, formatData, context);
            formatData.EndIE();
            formatData.AddField(Constants.SS145854, message.UlThroughput);
            formatData.AddField(Constants.SS157532, message.DlThroughput);
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var specificMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLdataThroughputInfoMessage;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }

    #endregion

    #region Class QuavilorLl2RohcDlConfigInfoMessage

    [MessageAttribute((MessageIdentity)42926)]
    [DisplayName("LTE L2 ROHC DL Config Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class QuavilorLl2RohcDlConfigInfoMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RohcDlConfigInfoMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }

            MethodInfo method = TextUtility.GetFormatMessageMethod(Constants.SS96155, Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
            IeTimestamp.FormatIE(message.Timestamp, formatData, context);
            formatData.EndIE();
            formatData.AddField(Constants.SS128458, message.DecompressorParameterNum);

            if (message.DlDecompressorParameters == null)
            {
                return;
            }

            formatData.BeginArray(Constants.SS104110, string.Empty);
            foreach (var item in message.DlDecompressorParameters)
            {
                formatData.BeginArrayItem(string.Empty);
                formatData.AddField(Constants.SS136951, item.RbId);
                formatData.AddField(Constants.SS51948, item.ContextId);
                string text = string.Empty;
                text = string.Format(Constants.SS117029, item.ProfileNumber);
                formatData.AddField(Constants.SS138085, text);
                formatData.AddField(Constants.SS109376, item.RohcMode);
                formatData.AddField(Constants.SS133870, item.RohcState);
                formatData.AddField(Constants.SS131459, item.DecompressionFailPacketNumber);
                formatData.AddField(Constants.SS1472, item.DecompressionPacketNumber);
                formatData.AddField(Constants.SS9017, string.Format(Constants.SS77198, item.DecompressionrRate / 100));
                formatData.AddField(Constants.SS145464, string.Format(Constants.SS46036, item.DecompressionThroughput / 1000));
                formatData.EndArrayItem();
            }
            formatData.EndArray();
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            var specificMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorLl2RohcDlConfigInfoMessage;
            if (specificMessage != null)
            {
                FormatMessage(specificMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }

    #endregion
}

namespace NORRIRA.Decoder.Text.Quavilor.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Quavilor;
    using NORRIRA.Decoder.Text.Quavilor;

    #region Class EmmFunctionalStateTable

/// <summary>
/// Lookup-like table for <see cref="EmmFunctionalState"/> constants.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public static class EmmFunctionalStateTable
{
    private static Dictionary<EmmFunctionalState, String> table;

    /// <summary>
    /// Perform a lookup or return generic string.
    /// </summary>
    public static string Lookup(EmmFunctionalState key)
    {
        String result = String.Empty;
        if (!table.TryGetValue(key, out result))
        {
            if (System.Enum.IsDefined(typeof(EmmFunctionalState), key))
            {
                result = System.Enum.GetName(typeof(EmmFunctionalState), key);
            }
            else
            {
                result = Constants.SS39444;
            }
        }
        return result;
    }

    static EmmFunctionalStateTable()
    {
        Dictionary<EmmFunctionalState, String> table = new Dictionary<EmmFunctionalState, String>();
        table.Add(EmmFunctionalState.NOT_REGISTERED, Constants.SS4867);
        table.Add(EmmFunctionalState.DEREGISTERED, Constants.SS33710);
        table.Add(EmmFunctionalState.DEREGISTERED_CONNECTED, Constants.SS18632);
        table.Add(EmmFunctionalState.REGISTERED_NOT_CONNECTED, Constants.SS4867);
        table.Add(EmmFunctionalState.REGISTERED_CONNECTING, Constants.SS33710);
        table.Add(EmmFunctionalState.REGISTERED_CONNECTED, Constants.SS18632);
        EmmFunctionalStateTable.table = table;
    }
}

    #endregion

    #region Class EmmStateTable

/// <summary>
/// Lookup-like table for <see cref="EmmState"/> constants.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public static class EmmStateTable
{
    private static Dictionary<EmmState, String> table;

    /// <summary>
    /// Perform a lookup or return generic string.
    /// </summary>
    public static string Lookup(EmmState key)
    {
        String result = String.Empty;
        if (!table.TryGetValue(key, out result))
        {
            if (System.Enum.IsDefined(typeof(EmmState), key))
            {
                result = System.Enum.GetName(typeof(EmmState), key);
            }
            else
            {
                result = Constants.SS39444;
            }
        }
        return result;
    }

    static EmmStateTable()
    {
        Dictionary<EmmState, String> table = new Dictionary<EmmState, String>();
        table.Add(EmmState.EMM_DEREGISTERED_NORMAL_SRVC, Constants.SS61537);
        table.Add(EmmState.EMM_DEREGISTERED_NO_SIM, Constants.SS52898);
        table.Add(EmmState.EMM_DEREGISTERED_NO_CELL_AVAIL, Constants.SS16423);
        table.Add(EmmState.EMM_DEREGISTERED_PLMN_SEARCH, Constants.SS6789);
        table.Add(EmmState.EMM_REGISTERED_NORMAL_SRVC, Constants.SS34123);
        table.Add(EmmState.EMM_REGISTERED_ATTEMPTING, Constants.SS59465);
        table.Add(EmmState.EMM_REGISTERED_LIMITED, Constants.SS15494);
        EmmStateTable.table = table;
    }
}

    #endregion

    #region Class SnLengthTable

/// <summary>
/// Lookup-like table for <see cref="SnLength"/> constants.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public static class SnLengthTable
{
    private static Dictionary<SnLength, String> table;

    /// <summary>
    /// Perform a lookup or return generic string.
    /// </summary>
    public static string Lookup(SnLength key)
    {
        String result = String.Empty;
        if (!table.TryGetValue(key, out result))
        {
            if (System.Enum.IsDefined(typeof(SnLength), key))
            {
                result = System.Enum.GetName(typeof(SnLength), key);
            }
            else
            {
                result = Constants.SS39444;
            }
        }
        return result;
    }

    static SnLengthTable()
    {
        Dictionary<SnLength, String> table = new Dictionary<SnLength, String>();
        table.Add(SnLength.SN_5_BIT, Constants.SS63124);
        table.Add(SnLength.SN_10_BIT, Constants.SS38322);
        SnLengthTable.table = table;
    }
}

    #endregion

    #region Class PdcpRlcModeTable

/// <summary>
/// Lookup-like table for <see cref="PdcpRlcMode"/> constants.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public static class PdcpRlcModeTable
{
    private static Dictionary<PdcpRlcMode, String> table;

    /// <summary>
    /// Perform a lookup or return generic string.
    /// </summary>
    public static string Lookup(PdcpRlcMode key)
    {
        String result = String.Empty;
        if (!table.TryGetValue(key, out result))
        {
            if (System.Enum.IsDefined(typeof(PdcpRlcMode), key))
            {
                result = System.Enum.GetName(typeof(PdcpRlcMode), key);
            }
            else
            {
                result = Constants.SS39444;
            }
        }
        return result;
    }

    static PdcpRlcModeTable()
    {
        table = new Dictionary<PdcpRlcMode, String>() { { PdcpRlcMode.PDCP_RLC_MODE_NONE, Constants.SS50227 }, { PdcpRlcMode.PDCP_RLC_MODE_TM, Constants.SS15930 }, { PdcpRlcMode.PDCP_RLC_MODE_UM, Constants.SS60418 }, { PdcpRlcMode.PDCP_RLC_MODE_AM, Constants.SS34559 }, { PdcpRlcMode.PDCP_RLC_MODE_MAX, Constants.SS22807 } };
    }
}

    #endregion

    #region Class PreambleGroupTable

/// <summary>
/// Lookup-like table for <see cref="PreambleGroup"/> constants.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public static class PreambleGroupTable
{
    private static Dictionary<PreambleGroup, String> table;

    /// <summary>
    /// Perform a lookup or return generic string.
    /// </summary>
    public static string Lookup(PreambleGroup key)
    {
        String result = String.Empty;
        if (!table.TryGetValue(key, out result))
        {
            if (System.Enum.IsDefined(typeof(PreambleGroup), key))
            {
                result = System.Enum.GetName(typeof(PreambleGroup), key);
            }
            else
            {
                result = Constants.SS39444;
            }
        }
        return result;
    }

    static PreambleGroupTable()
    {
        table = new Dictionary<PreambleGroup, String>() { { PreambleGroup.GROUP_A, Constants.SS59545 }, { PreambleGroup.GROUP_B, Constants.SS33301 } };
    }
}

    #endregion

    #region Class RachCauseTable

/// <summary>
/// Lookup-like table for <see cref="RachCause"/> constants.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public static class RachCauseTable
{
    private static Dictionary<RachCause, String> table;

    /// <summary>
    /// Perform a lookup or return generic string.
    /// </summary>
    public static string Lookup(RachCause key)
    {
        String result = String.Empty;
        if (!table.TryGetValue(key, out result))
        {
            if (System.Enum.IsDefined(typeof(RachCause), key))
            {
                result = System.Enum.GetName(typeof(RachCause), key);
            }
            else
            {
                result = Constants.SS39444;
            }
        }
        return result;
    }

    static RachCauseTable()
    {
        Dictionary<RachCause, String> table = new Dictionary<RachCause, String>();
        table.Add(RachCause.RACH_ORIGIN_NONE, Constants.SS50227);
        table.Add(RachCause.RACH_ORIGIN_PAGING, Constants.SS55348);
        table.Add(RachCause.RACH_ORIGIN_UL_DATA, Constants.SS32193);
        table.Add(RachCause.RACH_ORIGIN_HO, Constants.SS9697);
        table.Add(RachCause.RACH_ORIGIN_DL_DATA, Constants.SS2541);
        table.Add(RachCause.RACH_ORIGIN_DISCON, Constants.SS42434);
        table.Add(RachCause.RACH_ORIGIN_RECFG, Constants.SS17879);
        table.Add(RachCause.RACH_ORIGIN_IDLE_RESELECT, Constants.SS51968);
        RachCauseTable.table = table;
    }
}

    #endregion

    #region Class RrcRachMessageTypeTable

/// <summary>
/// Lookup-like table for <see cref="RrcRachMessageType"/> constants.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public static class RrcRachMessageTypeTable
{
    private static Dictionary<RrcRachMessageType, String> table;

    /// <summary>
    /// Perform a lookup or return generic string.
    /// </summary>
    public static string Lookup(RrcRachMessageType key)
    {
        String result = String.Empty;
        if (!table.TryGetValue(key, out result))
        {
            if (System.Enum.IsDefined(typeof(RrcRachMessageType), key))
            {
                result = System.Enum.GetName(typeof(RrcRachMessageType), key);
            }
            else
            {
                result = Constants.SS39444;
            }
        }
        return result;
    }

    static RrcRachMessageTypeTable()
    {
        table = new Dictionary<RrcRachMessageType, String>() { { RrcRachMessageType.LTE_RACH_MSG_PREAMBLE, Constants.SS25461 }, { RrcRachMessageType.LTE_RACH_MSG_CONN_REQ, Constants.SS6793 } };
    }
}

    #endregion

    #region Class PhichResourceTable

/// <summary>
/// Lookup-like table for <see cref="PhichResource"/> constants.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
public static class PhichResourceTable
{
    private static Dictionary<PhichResource, String> table;

    /// <summary>
    /// Perform a lookup or return generic string.
    /// </summary>
    public static string Lookup(PhichResource key)
    {
        String result = String.Empty;
        if (!table.TryGetValue(key, out result))
        {
            if (System.Enum.IsDefined(typeof(PhichResource), key))
            {
                result = System.Enum.GetName(typeof(PhichResource), key);
            }
            else
            {
                result = Constants.SS39444;
            }
        }
        return result;
    }

    static PhichResourceTable()
    {
        table = new Dictionary<PhichResource, String>() { { PhichResource.PHICH_RES_MINUS_ONE_SIXTH, Constants.SS44647 }, { PhichResource.PHICH_RES_HALF, Constants.SS54460 }, { PhichResource.PHICH_RES_ONE, Constants.SS14015 }, { PhichResource.PHICH_RES_TWO, Constants.SS38402 } };
    }
}

    #endregion
}

#endregion
#pragma warning restore 1591
