using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenContentTypesTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string value = String.Empty;
            if (!table.TryGetValue(key, out value))
                value = "";
            return value;
        }

        static SolsarenContentTypesTable()
        {
            Dictionary<uint, string> types = new Dictionary<uint, string>();
            types.Add(0, "*/*");
            types.Add(1, "text/*");
            types.Add(2, "text/html");
            types.Add(3, "text/plain");
            types.Add(4, "text/x-hdml");
            types.Add(5, "text/x-vCalender");
            types.Add(6, "text/x-vCard");
            types.Add(7, "text/vnd.wap.wml");
            types.Add(8, "text/vnd.wap.wmlscript");
            types.Add(9, "text/vnd.wap.wta-event ");
            types.Add(10, "multipart/*");
            types.Add(11, "multipart/mixed");
            types.Add(12, "multipart/form-data");
            types.Add(13, "multipart/byteranges");
            types.Add(14, "multipart/alternative");
            types.Add(15, "application/*");
            types.Add(16, "application/java-vm");
            types.Add(17, "application/x-www-form-urlencoded");
            types.Add(18, "application/x-hdmlc");
            types.Add(19, "application/vnd.wap.wmlc");
            types.Add(20, "application/vnd.wap.wmlscriptc");
            types.Add(21, "application/vnd.wap.wta-eventc");
            types.Add(22, "application/vnd.wap.uaprof");
            types.Add(23, "application/vnd.wap.wtls-ca-certificate");
            types.Add(24, "application/vnd.wap.wtls-user-certificate");
            types.Add(25, "application/x-x509-ca-cert");
            types.Add(26, "application/x-x509-user-cert");
            types.Add(27, "image/*");
            types.Add(28, "image/gif");
            types.Add(29, "image/jpeg");
            types.Add(30, "image/tiff");
            types.Add(31, "image/png");
            types.Add(32, "image/vnd.wap.wbmp");
            types.Add(33, "application/vnd.wap.multipart.*");
            types.Add(34, "application/vnd.wap.multipart.mixed");
            types.Add(35, "application/vnd.wap.multipart.form-data");
            types.Add(36, "application/vnd.wap.multipart.byteranges");
            types.Add(37, "application/vnd.wap.multipart.alternative");
            types.Add(38, "application/xml");
            types.Add(39, "text/xml");
            types.Add(40, "application/vnd.wap.wbxml");
            types.Add(41, "application/x-x968-cross-cert");
            types.Add(42, "application/x-x968-ca-cert");
            types.Add(43, "application/x-x968-user-cert");
            types.Add(44, "text/vnd.wap.si");
            types.Add(45, "application/vnd.wap.sic");
            types.Add(46, "text/vnd.wap.sl");
            types.Add(47, "application/vnd.wap.slc");
            types.Add(48, "text/vnd.wap.co");
            types.Add(49, "application/vnd.wap.coc");
            types.Add(50, "application/vnd.wap.multipart.related");
            types.Add(51, "application/vnd.wap.sia");
            types.Add(52, "text/vnd.wap.connectivity-xml");
            types.Add(53, "application/vnd.wap.connectivity-wbxml");
            types.Add(54, "application/pkcs7-mime");
            types.Add(55, "application/vnd.wap.hashed-certificate");
            types.Add(56, "application/vnd.wap.signed-certificate");
            types.Add(57, "application/vnd.wap.cert-response");
            types.Add(58, "application/xhtml+xml");
            types.Add(59, "application/wml+xml");
            types.Add(60, "text/css");
            types.Add(61, "application/vnd.wap.mms-message");
            types.Add(62, "application/vnd.wap.rollover-certificate");
            types.Add(63, "application/vnd.wap.locc+wbxml");
            types.Add(64, "application/vnd.wap.loc+xml");
            types.Add(65, "application/vnd.syncml.dm+wbxml");
            types.Add(66, "application/vnd.syncml.dm+xml");
            types.Add(67, "application/vnd.syncml.notification");
            types.Add(68, "application/vnd.wap.xhtml+xml");
            types.Add(69, "application/vnd.wv.csp.cir");
            types.Add(70, "application/vnd.oma.dd+xml");
            types.Add(71, "application/vnd.oma.drm.message");
            types.Add(72, "application/vnd.oma.drm.content");
            types.Add(73, "application/vnd.oma.drm.rights+xml");
            types.Add(74, "application/vnd.oma.drm.rights+wbxml");
            types.Add(75, "application/vnd.wv.csp+xml");

            table = types;
        }
    }
}
