using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmOverallCallStateTable
    {
        private static Dictionary<QualcommCmOverallCallState, String> table;

        public static String Lookup(QualcommCmOverallCallState key)
        {
            String value = String.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(QualcommCmOverallCallState), key))
                    value = Enum.GetName(typeof(QualcommCmOverallCallState), key);
                else
                    value = "Unknown Value";
            }

            return value;
        }

        static QualcommCmOverallCallStateTable()
        {
            Dictionary<QualcommCmOverallCallState, String> myTable = new Dictionary<QualcommCmOverallCallState, String>();
            myTable.Add(QualcommCmOverallCallState.CM_CALL_STATE_NONE, "CM_CALL_STATE_NONE");
            myTable.Add(QualcommCmOverallCallState.LOCAL_CALL_RELEASE, "LOCAL_CALL_RELEASE");
            myTable.Add(QualcommCmOverallCallState.CM_CALL_STATE_IDLE, "CM_CALL_STATE_IDLE");
            myTable.Add(QualcommCmOverallCallState.CM_CALL_STATE_ORIG, "CM_CALL_STATE_ORIG");
            myTable.Add(QualcommCmOverallCallState.CM_CALL_STATE_INCOM, "CM_CALL_STATE_INCOM");
            myTable.Add(QualcommCmOverallCallState.CM_CALL_STATE_CONV, "CM_CALL_STATE_CONV");
            myTable.Add(QualcommCmOverallCallState.CM_CALL_STATE_END, "CM_CALL_STATE_END");
            myTable.Add(QualcommCmOverallCallState.CM_CALL_STATE_UNDEFINED, "CM_CALL_STATE_UNDEFINED");

            table = myTable;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MediaTypeTable
    {
        private static Dictionary<MediaType, String> table;

        public static String Lookup(MediaType key)
        {
            String value = String.Empty;
            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(MediaType), key))
                    value = Enum.GetName(typeof(MediaType), key);
                else
                    value = "Unknown Value";
            }

            return value;
        }

        static MediaTypeTable()
        {
            Dictionary<MediaType, String> myTable = new Dictionary<MediaType, String>();
            myTable.Add(MediaType.AUDIO, "Audio");
            myTable.Add(MediaType.VIDEO, "Video");

            table = myTable;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommNetworkOperationModeTable
    {
        private static Dictionary<UInt32, String> table;

        public static String Lookup(UInt32 key)
        {
            String value = String.Empty;
            if (!table.TryGetValue(key, out value))
                value = "Unknown Value";
            return value;
        }

        static QualcommNetworkOperationModeTable()
        {
            table = new Dictionary<UInt32, String>() { { 0, "CM_NETWORK_OPERATION_MODE_GPS" }, { 1, "CM_NETWORK_OPERATION_MODE_MSBASED" }, { 2, "CM_NETWORK_OPERATION_MODE_STANDALONE" } };
        }
    }
}
