/*
 * An interface over an HTTP response exposing status code, headers, content type, character set,
 * response URI and body stream, plus Close.
 */
using System;
using System.IO;
using System.Net;

using NORRIRA.Business;

namespace NORRIRA.Equipment.Data
{
    public interface IHttpWebResponseWrapper
    {
        string CharacterSet { get; }
        string ContentType { get; }
        Uri ResponseUri { get; }
        void Close();
        HttpStatusCode StatusCode { get; }
        WebHeaderCollection Headers { get; }
        Stream GetResponseStream();
    }
}
