namespace NORRIRA.Decoder.Text.Data.Tables {
    
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenWellKnownHeaderFieldNameTable {
        private static Dictionary<NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName, string> table;
        public static string Lookup(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName key) {
string value = "";
if(!table.TryGetValue(key, out value)) {
    if(Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName),key)) {
        value = Enum.GetName(typeof(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName),key);
    }
    else {
        value = "UNKNOWN";
    }
}
return value;
        }
        static SolsarenWellKnownHeaderFieldNameTable() {
Dictionary<NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName, string> tableBuilder = new Dictionary<NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName, string>();
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Accept, "Accept");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.AcceptCharset, "Accept-Charset");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.AcceptEncoding, "Accept-Encoding");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.AcceptLanguage, "Accept-Language");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.AcceptRanges, "Accept-Ranges");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Age, "Age");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Allow, "Allow");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Authorization, "Authorization");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.CacheControl, "Cache-Control");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Connection, "Connection");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentBase, "Content-Base");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentEncoding, "Content-Encoding");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentLanguage, "Content-Language");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentLength, "Content-Length");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentLocation, "Content-Location");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentMd5, "Content-Md5");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentRange, "Content-Range");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentType, "Content-Type");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Date, "Date");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Etag, "ETag");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Expires, "Expires");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.From, "From");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Host, "Host");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.IfModifiedSince, "If-Modified-Since");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.IfMatch, "If-Match");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.IfNoneMatch, "If-None-Match");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.IfRange, "If-Range");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.IfUnmodifiedSince, "If-Unmodified-Since");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.LastModified, "Last-Modified");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Location, "Location");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.MaxForwards, "Max-Forwards");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Pragma, "Pragma");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ProxyAuthenticate, "Proxy-Authenticate");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ProxyAuthorization, "Proxy-Authorization");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Public, "Public");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Range, "Range");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Referer, "Referer");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.RetryAfter, "Retry-After");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Server, "Server");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.TransferEncoding, "Transfer-Encoding");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Upgrade, "Upgrade");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.UserAgent, "User-Agent");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Vary, "Vary");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Via, "Via");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Warning, "Warning");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.WwwAuthenticate, "WWW-Authenticate");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentDisposition, "Content-Disposition");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.XWapApplicationId, "X-Wap-Application-Id");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.XWapContentUri, "X-Wap-Content-Uri");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.XWapInitiatorUri, "X-Wap-Initiator-Uri");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.AcceptApplication, "Accept-Application");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.BearerIndication, "Bearer-Indication");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.PushFlag, "Push-Flag");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Profile, "Profile");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ProfileDiff, "Profile-Diff");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ProfileWarning, "Profile-Warning");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Expect, "Expect");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Te, "TE");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Trailer, "Trailer");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.AcceptCharset13, "Accept-Charset");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.AcceptEncoding13, "Accept-Encoding");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.CacheControl13, "Cache-Control");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentRange13, "Content-Range");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.XWapTod, "X-Wap-Tod");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentId, "Content-ID");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.SetCookie, "Set-Cookie");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Cookie, "Cookie");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.EncodingVersion, "Encoding-Version");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ProfileWarning14, "Profile-Warning");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.ContentDisposition14, "Content-Disposition");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.XWapSecurity, "X-Wap-Security");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.CacheControl14, "Cache-Control");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.Expect15, "Expect");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.XWapLocInvocation, "X-Wap-Loc-Invocation");
tableBuilder.Add(NORRIRA.Decoder.Messages.Data.SolsarenWellKnownHeaderFieldName.XWapLocDelivery, "X-Wap-Loc-Delivery");
table = tableBuilder;
        }
    }
}
