using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    /*
     * Class			: TvpCommandAckIdTypeTable
     * Description		: This is a static class of look-up table for Tvp Ack Id type
    */
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpCommandAckIdTypeTable
    {
        /*
         * Variable			: table
         * Description		: Dictionary for $tvpdefs.idl
        */

        static Dictionary<UInt32, string> table;

        /*
         * Function name	: NORRIRA.Decoder.Text.BraneNia.Tables.TvpCommandAckIdTypeTable.Lookup
         * Description		: Returns string item corresponding to the key value 
         * Input param		: System.UInt32 key
         * Output			: System.String
        */

        public static string Lookup(UInt32 key)
        {
            string item = string.Empty;
            if (table.TryGetValue(key, out item))
            {
                return item;
            }
            else
                return dxx1n.eu6rja("pcuD98S2usfGseY=");
        }

        static TvpCommandAckIdTypeTable()
        {
            Dictionary<UInt32, string> temp = new Dictionary<UInt32, string>();
            temp.Add(0x00000000, dxx1n.eu6rja("psOL299vZ6yN08s8qNPdzcnD3po=")); //- TvpCommandAckId_NoID 
            temp.Add(0x00000001, dxx1n.eu6rja("4amxzukY57GXrT/ofw==")); //- TvpCommandAckId_TvpCMAttachAck 
            temp.Add(0x00000002, dxx1n.eu6rja("5ZTJyGgT7a6bvSntqhQ=")); //- TvpCommandAckId_TvpCMAttachReject 
            temp.Add(0x00000003, dxx1n.eu6rja("tqzj9EImxZ2/0l2il34="));//- TvpCommandAckId_TvpCMDetachAck 
            temp.Add(0x00000004, dxx1n.eu6rja("tqzj9FUpz8TQ8nPUhko=")); //- TvpCommandAckId_TvpCMDetachReject 
            temp.Add(0x00000005, dxx1n.eu6rja("5ZSPuFEh5rSGrvBilSLY")); //- TvpCommandAckId_TDMFirmwareLocationAck 
            temp.Add(0x00000006, dxx1n.eu6rja("pcuD98Wt2dPEtuJ8ltY=")); //- TvpCommandAckId_PowerMgrModeAck 
            temp.Add(0x00000007, dxx1n.eu6rja("uN/s9KKutPO+0F2il34=")); //- TvpCommandAckId_PowerMgrModeReject 
            temp.Add(0x00000008, dxx1n.eu6rja("sPWsorClyMnSsqqPpU+dsP+n")); //- TvpCommandAckId_RFDeactivationNtficn 
            temp.Add(0x00000009, dxx1n.eu6rja("pdumnvShoYTE5ROowMM=")); //- TvpCommandAckId_RFActivationAck 
            temp.Add(0x0000000a, dxx1n.eu6rja("uN/s9J2/math6Zahm8c=")); //- TvpCommandAckId_RFActivationReject 
            temp.Add(0x0000000b, dxx1n.eu6rja("oubO14/BmZk=")); //- TvpCommandAckId_BatteryAlarmAck 
            temp.Add(0x0000000c, dxx1n.eu6rja("uszlwcK2ivHDxYqe")); //- TvpCommandAckId_BatteryAlarmReject 
            temp.Add(0x0000000d, dxx1n.eu6rja("usfvtbmz7YesmJnanA==")); //- TvpCommandAckId_TDMFirmwareLocationNegAck 
            temp.Add(0x0000000e, dxx1n.eu6rja("oubZ3Y/FwImhu0Wa")); //- TvpCommandAckId_TDMVersionInfoAck 
            temp.Add(0x0000000f, dxx1n.eu6rja("uszns8SkrZusuEWa")); //- TvpCommandAckId_TDMVersionInfoNegAck 
            table = temp;
        }
    }
}
