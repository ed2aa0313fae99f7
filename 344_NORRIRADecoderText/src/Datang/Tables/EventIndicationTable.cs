/**************************************************************************
 *  THIS IS A GENERATED FILE   --     DO  NOT CHANGE 
 *************************************************************************/
namespace NORRIRA.Decoder.Text.Datang.Tables
{
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Datang;
using NORRIRA.Decoder.Text.Datang.BitMaskTables;
using NORRIRA.Decoder.Text.Datang.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

/// <summary>
/// Conversion table values
/// </summary>
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public static class EventIndicationTable
{
    /// <summary>Conversion table</summary>
    private static Dictionary<uint, string> table;
    /// <summary>
    /// Perform a conversion table lookup
    /// </summary>
    /// <param name="key">lookup key</param>
    /// <returns>Value for specified lookup key; "" ((string)null) if key not
    /// found in table</returns>
    public static string Lookup(uint key)
    {
        string retval = string.Empty;
        // check for key in table        
        if (table.TryGetValue(key,out retval))
        {
            // Do nothing else that is required to comply with
            // the if block.
        }
        else
        {
            // if it is not, assign default lookup
            retval = "default";
        }
        // return value
        return retval;
    }
    /// <summary>
    /// Static constructor
    /// </summary>
    static EventIndicationTable()
    {
        // create table
        Dictionary<uint, string> tableLocal = new Dictionary<uint, string>();
        // generate table entries
        tableLocal.Add(16, "INVALID_STATE_CM_CONN_REQ");
        tableLocal.Add(17, "CELL_RESELECTION_WHILE_CELL_RECONNECTION");
        tableLocal.Add(18, "RESV_18");
        tableLocal.Add(32, "CM_SERVICE_ACCEPT");
        tableLocal.Add(33, "CM_SERVICE_ABORT");
        tableLocal.Add(34, "CM_SERVICE_REJECT");
        tableLocal.Add(35, "CM_SERVICE_CONP_EST_IND");
        tableLocal.Add(36, "CM_SERVICE_CONN_REQ_FAILURE");
        tableLocal.Add(37, "CM_SERVICE_PAGING_TIME_OUT");
        tableLocal.Add(38, "CM_SERVICE_CHANNEL_SWITCH_FAILURE");
        tableLocal.Add(39, "MOC_AUTHORIZATION_FAILURE");
        tableLocal.Add(40, "CM_SERVICE_CONN_RELEASE_IND");
        tableLocal.Add(41, "CM_SERVICE_RELEASE_IND");
        tableLocal.Add(42, "CM_SERVICE_R99_CHANNEL_REJECT");
        tableLocal.Add(43, "T300_TIME_OUT");
        tableLocal.Add(44, "MT_ACCEPT_RECEIVED");
        tableLocal.Add(45, "MT_REJECT_RECEIVED");
        tableLocal.Add(46, "MT_RELEASE_RECEIVED");
        tableLocal.Add(47, "CALL_CONNECT");
        tableLocal.Add(48, "MOC_PADDING");
        tableLocal.Add(49, "MOC_SETUP");
        tableLocal.Add(50, "MOC_ACCEPT");
        tableLocal.Add(51, "MOC_OFFERRING");
        tableLocal.Add(52, "MOC_RELEASE");
        tableLocal.Add(53, "T303_TIME_OUT_MOC");
        tableLocal.Add(54, "T305_TIME_OUT");
        tableLocal.Add(55, "T308_TIME_OUT");
        tableLocal.Add(56, "T308_ATTEMPT_CNT_OUT");
        tableLocal.Add(57, "T310_TIME_OUT");
        tableLocal.Add(58, "T313_TIME_OUT");
        tableLocal.Add(59, "CALL_REL_TIME_OUT");
        tableLocal.Add(64, "PS_DATA_ORIG_REQ");
        tableLocal.Add(65, "PS_DATA_ORIG_TIME_OUT");
        tableLocal.Add(66, "PDP_CONTEXT_SETUP_CNF_RECEIVED");
        tableLocal.Add(67, "PDP_CONTEXT_REDIRECT_RECEIVED");
        tableLocal.Add(68, "N3B_TIME_OUT");
        tableLocal.Add(69, "SYSTEM_CHANGING_TIME_OUT");
        tableLocal.Add(70, "PUB_PDP_DEACTIVATION_TIME_OUT");
        tableLocal.Add(71, "PDP_ACTIVATION_TIME_OUT");
        tableLocal.Add(72, "PDP_RE_NEGOTIATE_TIME_OUT");
        tableLocal.Add(73, "PDP_RE_ACTIVE_FAIL");
        tableLocal.Add(74, "PDP_DEACTIVATION_RECEIVED");
        tableLocal.Add(75, "ACTIVATE_PDP_CONTEXT_ACCPT");
        tableLocal.Add(76, "ACTIVATE_PDP_CONTEXT_REJECT");
        tableLocal.Add(77, "DEACTIVATE_PDP_CONTEXT_REQ");
        tableLocal.Add(78, "DEACTIVATE_PDP_CONTEXT_ACCPT");
        tableLocal.Add(81, "MODIFY_PDP_CONTEXT_REQ");
        tableLocal.Add(82, "MODIFY_PDP_CONTEXT_ACCPT");
        tableLocal.Add(97, "TFC_DOWN_COMMAND_REQ");
        tableLocal.Add(98, "TFC_RESV_COMMAND_REQ");
        tableLocal.Add(99, "TFC_DOWN_TIME_OUT");
        tableLocal.Add(100, "TFC_RESV_TIME_OUT");
        tableLocal.Add(101, "TFC_TFC_CONTROL_RESP_SUCCESS");
        tableLocal.Add(102, "TFC_TFC_CONTROL_RESP_FAIL");
        tableLocal.Add(103, "TFC_RETURN_IDLE_MODE_REQ");
        tableLocal.Add(104, "TFC_IDLE_TIME_OUT");
        tableLocal.Add(105, "TFC_DL_PROTECT_TIME_OUT");
        tableLocal.Add(106, "TFC_CELL_RESELECTION");
        tableLocal.Add(107, "TFC_DOWN_COMMAND_REQ_WITH_TIMEOUT");
        tableLocal.Add(128, "TFC_HSDPA_RLS_CMP");
        tableLocal.Add(129, "TFC_HSUPA_RLS_CMP");
        // keep static reference to table
        table = tableLocal;
    }
}
}
