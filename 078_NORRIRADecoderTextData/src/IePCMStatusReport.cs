using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// PCM Connection Status Report from Agent 
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public static class IePCMStatusReport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IePCMStatusReport ie, FormatData formatData, TextDecoderContext context)
        {
            //build
            StringBuilder buildSb = new StringBuilder();
            if (ie.Build != null)
            {
                foreach (byte b in ie.Build)
                {
                    char charValue = (char)b;
                    buildSb.Append(String.Format("{0}", charValue));
                }
            }
            string buildString = buildSb.ToString();
            if (ie.Build != null)
            {
                formatData.BeginArray("Build", buildString);
                formatData.EndArray();
            }

            //sysObjectID
            StringBuilder sysObjectIDSb = new StringBuilder();

            if (ie.Version != null)
            {
                foreach (byte b in ie.Version)
                {
                    char charValue = (char)b;
                    sysObjectIDSb.Append(String.Format("{0}", charValue));
                }
            }
            string sysObjectIDString = sysObjectIDSb.ToString();
            if (ie.Version != null)
            {
                formatData.BeginArray("Version", sysObjectIDString);
                formatData.EndArray();
            }

            //sysDescr
            StringBuilder sysDescrSb = new StringBuilder();
            if (ie.Description != null)
            {
                foreach (byte b in ie.Description)
                {
                    char charValue = (char)b;
                    sysDescrSb.Append(String.Format("{0}", charValue));
                }
            }
            string sysDescrString = sysDescrSb.ToString();
            if (ie.Description != null)
            {
                formatData.BeginArray("Description", sysDescrString);
                formatData.EndArray();
            }

            //sysName
            StringBuilder sysNameSb = new StringBuilder();

            if (ie.SysName != null)
            {
                foreach (byte b in ie.SysName)
                {
                    char charValue = (char)b;
                    sysNameSb.Append(String.Format("{0}", charValue));
                }
            }
            string sysNameString = sysNameSb.ToString();
            if (ie.SysName != null)
            {
                formatData.BeginArray("Name", sysNameString);
                formatData.EndArray();
            }

            //linkSpeed
            formatData.AddField("Adapter speed", string.Format("{0} Mb/sec", ie.LinkSpeed / 10));

            //QueueSize
            formatData.AddField("Queue Size", ie.QueueSize);

            //MaxPacketSize
            formatData.AddField("Max Packet Size", string.Format("{0}", ie.MaxPacketSize));

            //AdapterType
            formatData.AddField("Network Adapter Type", string.Format("{0} ({1})", ie.AdapterType, NORRIRA.Decoder.Text.Data.Tables.NetworkAdapterTypeTable.Lookup(ie.AdapterType)));

            //connStatus
            string connStatus = string.Empty;
            if (ie.ConnStatus == 0)
                connStatus = "Connected";
            else if (ie.ConnStatus == 1)
                connStatus = "Disconnected";
            formatData.AddField("Connection status", connStatus);

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IePCMStatusReport ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Data.IePCMStatusReport ie)
        {
            return "PCM Status Report";
        }

    }

}
