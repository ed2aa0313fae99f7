namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Written: the well-known event identities that 305's service and streaming descriptors and composers
    /// name and cast to <see cref="InformationElementIdentity"/>; it stood nowhere. Each member is the identity of the
    /// element of its name. (The files' comments give other numbers; the cast must give the element's identity.)
    /// </summary>
    public enum WellKnownInformationElementIdentity
    {
        EmailReceiveError = InformationElementIdentity.EmailReceiveError,
        EmailSendError = InformationElementIdentity.EmailSendError,
        FtpDownloadError = InformationElementIdentity.FtpDownloadError,
        FtpUploadError = InformationElementIdentity.FtpUploadError,
        HttpError = InformationElementIdentity.HttpError,
        HttpPostError = InformationElementIdentity.HttpPostError,
        MmsReceiveError = InformationElementIdentity.MmsReceiveError,
        MmsSendError = InformationElementIdentity.MmsSendError,
        NetworkConnectError = InformationElementIdentity.NetworkConnectError,
        NetworkDisconnectError = InformationElementIdentity.NetworkDisconnectError,
        PingError = InformationElementIdentity.PingError,
        SocialNetworkError = InformationElementIdentity.SocialNetworkError,
        StreamingEnd = InformationElementIdentity.StreamingEnd,
        StreamingError = InformationElementIdentity.StreamingError,
        StreamingIntermediateVsqi = InformationElementIdentity.StreamingIntermediateVsqi,
        StreamingQualityMtqi = InformationElementIdentity.StreamingQualityMtqi,
        StreamingQualityVsqi = InformationElementIdentity.StreamingQualityVsqi,
        StreamingReproductionCutoff = InformationElementIdentity.StreamingReproductionCutoff,
        StreamingSessionCutoff = InformationElementIdentity.StreamingSessionCutoff,
        TcpDownloadError = InformationElementIdentity.TcpDownloadError,
        TcpUploadError = InformationElementIdentity.TcpUploadError,
        TraceRouteError = InformationElementIdentity.TraceRouteError,
        UdpDownloadError = InformationElementIdentity.UdpDownloadError,
        UdpUploadError = InformationElementIdentity.UdpUploadError,
        WapError = InformationElementIdentity.WapError,
    }
}
