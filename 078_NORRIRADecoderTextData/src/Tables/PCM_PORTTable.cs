using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_PORTTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            if (!table.TryGetValue(key, out value))
                value = "";
            return value;
        }

        static PCM_PORTTable()
        {
            Dictionary<uint, string> newTable = new Dictionary<uint, string>();
            newTable.Add(0x0014, "FTP Data");
            newTable.Add(0x0015, "FTP Control");
            newTable.Add(0x0035, "DNS");
            newTable.Add(0x0043, "BOOTP-DHCP");
            newTable.Add(0x0044, "BOOTP-DHCP");
            newTable.Add(0x0050, "HTTP");
            newTable.Add(0x0089, "SMTP");
            newTable.Add(0x008a, "CheckPoint IKE");
            newTable.Add(0x022a, "POP");
            newTable.Add(0x0401, "SNMP");
            newTable.Add(0x0426, "SNMP Traps");
            newTable.Add(0x0427, "Kerberos");
            newTable.Add(0x04f9, "Kerberos");
            newTable.Add(0x05db, "Kerberos");
            newTable.Add(0x05dc, "Kerberos");
            newTable.Add(0x05dd, "IP");
            newTable.Add(0x05de, "MAPCAUSE");
            newTable.Add(0x05df, "MAPCAUSE");
            newTable.Add(0x05e0, "MAPCAUSE");
            newTable.Add(0x05f4, "MAPCAUSE");
            newTable.Add(0x05f5, "OSIsec");
            newTable.Add(0x05f6, "IETF NNTP Security");
            newTable.Add(0x05f7, "DS");
            newTable.Add(0x05f8, "IETF Network Time Sec");
            newTable.Add(0x05f9, "NSS kerberos administration");
            newTable.Add(0x05fa, "X.500/LDAP over TLS");
            newTable.Add(0x0ab2, "LDAP over UDP");
            newTable.Add(0x0ab3, "CMS");
            newTable.Add(0x0ab4, "Secure NFS");
            newTable.Add(0x0ab5, "IETF Telnet TLS");
            newTable.Add(0x0ab6, "INETsecpwd");
            newTable.Add(0x0ab7, "IETF BGP");
            newTable.Add(0x0ab8, "IETF OSPF");
            newTable.Add(0x0ac0, "IETF OSPF");
            newTable.Add(0x0ac1, "IETF OSPF");
            newTable.Add(0x0ac2, "Cisco ALgorithm service");
            newTable.Add(0x0ac3, "Cisco Algorithm service");
            newTable.Add(0x0ac4, "Cisco Algorithm service");
            newTable.Add(0x0ac5, "Cisco Algorithm service");
            newTable.Add(0x0b97, "Cisco Algorithm service");
            newTable.Add(0x138c, "INTEL PXE");
            newTable.Add(0x138d, "INTEL PXE");
            newTable.Add(0x138e, "IBM CICS APPC service");
            newTable.Add(0x138f, "IBM CICS APPC service");
            newTable.Add(0x216a, "Password server");
            table = newTable;
        }
    }
}
