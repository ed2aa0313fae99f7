namespace NORRIRA.Equipment.MIVOTO.Properties
{
    /// <summary>
    ///   Uma classe de recurso fortemente tipado para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class TvpModeReportsDtpResources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal TvpModeReportsDtpResources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Equipment.MIVOTO.Properties.TvpModeReportsDtpResources", typeof(TvpModeReportsDtpResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Substitui a propriedade CurrentUICulture do thread atual para todas as
        /// pesquisas de recursos que usam esta classe de recurso fortemente tipado.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string Debug1Description
        {
            get
            {
                return ResourceManager.GetString("Debug1Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Debug1.
        /// </summary>
        internal static string Debug1Name
        {
            get
            {
                return ResourceManager.GetString("Debug1Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string Debug2Description
        {
            get
            {
                return ResourceManager.GetString("Debug2Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Debug2.
        /// </summary>
        internal static string Debug2Name
        {
            get
            {
                return ResourceManager.GetString("Debug2Name", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string InternetConnectionEventDescription
        {
            get
            {
                return ResourceManager.GetString("InternetConnectionEventDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to InternetConnectionEvent.
        /// </summary>
        internal static string InternetConnectionEventName
        {
            get
            {
                return ResourceManager.GetString("InternetConnectionEventName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string InternetConnectionStatusDescription
        {
            get
            {
                return ResourceManager.GetString("InternetConnectionStatusDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to InternetConnectionStatus.
        /// </summary>
        internal static string InternetConnectionStatusName
        {
            get
            {
                return ResourceManager.GetString("InternetConnectionStatusName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;SdpInformation&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MmProtocolSdpInformationDescription
        {
            get
            {
                return ResourceManager.GetString("MmProtocolSdpInformationDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MmProtocolSdpInformation.
        /// </summary>
        internal static string MmProtocolSdpInformationName
        {
            get
            {
                return ResourceManager.GetString("MmProtocolSdpInformationName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;SessionEvent&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MmProtocolSipSessionEventDescription
        {
            get
            {
                return ResourceManager.GetString("MmProtocolSipSessionEventDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MmProtocolSipSessionEvent.
        /// </summary>
        internal static string MmProtocolSipSessionEventName
        {
            get
            {
                return ResourceManager.GetString("MmProtocolSipSessionEventName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;SessionState&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MmProtocolSipSessionStateDescription
        {
            get
            {
                return ResourceManager.GetString("MmProtocolSipSessionStateDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MmProtocolSipSessionState.
        /// </summary>
        internal static string MmProtocolSipSessionStateName
        {
            get
            {
                return ResourceManager.GetString("MmProtocolSipSessionStateName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;StreamingAndMtvEvent&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MmProtocolStreamingAndMtvEventDescription
        {
            get
            {
                return ResourceManager.GetString("MmProtocolStreamingAndMtvEventDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MmProtocolStreamingAndMtvEvent.
        /// </summary>
        internal static string MmProtocolStreamingAndMtvEventName
        {
            get
            {
                return ResourceManager.GetString("MmProtocolStreamingAndMtvEventName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;StreamingAndMtvState&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MmProtocolStreamingAndMtvStateDescription
        {
            get
            {
                return ResourceManager.GetString("MmProtocolStreamingAndMtvStateDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MmProtocolStreamingAndMtvState.
        /// </summary>
        internal static string MmProtocolStreamingAndMtvStateName
        {
            get
            {
                return ResourceManager.GetString("MmProtocolStreamingAndMtvStateName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;StreamingRtspMessage&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MmProtocolStreamingRtspMessageDescription
        {
            get
            {
                return ResourceManager.GetString("MmProtocolStreamingRtspMessageDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MmProtocolStreamingRtspMessage.
        /// </summary>
        internal static string MmProtocolStreamingRtspMessageName
        {
            get
            {
                return ResourceManager.GetString("MmProtocolStreamingRtspMessageName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;MtrEvent&quot; da MtrInformationMessage.
        /// </summary>
        internal static string MtrEventDescription
        {
            get
            {
                return ResourceManager.GetString("MtrEventDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtrEvent.
        /// </summary>
        internal static string MtrEventName
        {
            get
            {
                return ResourceManager.GetString("MtrEventName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;MtrScanReport&quot; da MtrInformationMessage.
        /// </summary>
        internal static string MtrScanReportDescription
        {
            get
            {
                return ResourceManager.GetString("MtrScanReportDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtrScanReport.
        /// </summary>
        internal static string MtrScanReportName
        {
            get
            {
                return ResourceManager.GetString("MtrScanReportName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;MtrState&quot; da MtrInformationMessage.
        /// </summary>
        internal static string MtrStateDescription
        {
            get
            {
                return ResourceManager.GetString("MtrStateDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtrState.
        /// </summary>
        internal static string MtrStateName
        {
            get
            {
                return ResourceManager.GetString("MtrStateName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Código do erro que terminou a sessão. O código pode corresponder a uma resposta SIP recebida, a uma resposta 415 gerada interna e localmente por alguma razão ou a códigos 4XX-6XX e 3XX gerados pela MIVOTO no lado MOC em algumas circunstâncias. A operadora deverá informar os códigos que devem ser relatados por NORRIRA como DropCall. Quando aplicável, deverão ser relatados por NORRIRA como DropCall os códigos que correspondem a condições de rede para estabelecimento de sessão, pois a operadora pode não ter visibilidade dessas condições.
        /// </summary>
        internal static string MtsiSessionMODisconnectOnErrorDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMODisconnectOnErrorDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionMODisconnectOnError.
        /// </summary>
        internal static string MtsiSessionMODisconnectOnErrorName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMODisconnectOnErrorName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionMODisconnectOnSuccessDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMODisconnectOnSuccessDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionMODisconnectOnSuccess.
        /// </summary>
        internal static string MtsiSessionMODisconnectOnSuccessName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMODisconnectOnSuccessName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionMOInviteOnDivertedDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnDivertedDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionMOInviteOnDiverted.
        /// </summary>
        internal static string MtsiSessionMOInviteOnDivertedName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnDivertedName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Código do erro que terminou a sessão. O código pode corresponder a uma resposta SIP recebida, a uma resposta 415 gerada interna e localmente por alguma razão ou a códigos 4XX-6XX e 3XX gerados pela MIVOTO no lado MOC em algumas circunstâncias. A operadora deverá informar os códigos que devem ser relatados por NORRIRA como DropCallOnOriginatingCall. Quando aplicável, deverão ser relatados por NORRIRA como DropCallOnOriginatingCall os códigos que correspondem a condições de rede para estabelecimento de sessão, pois a operadora pode não ter visibilidade dessas condições.
        /// </summary>
        internal static string MtsiSessionMOInviteOnErrorDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnErrorDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionMOInviteOnError.
        /// </summary>
        internal static string MtsiSessionMOInviteOnErrorName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnErrorName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionMOInviteOnProgressDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnProgressDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionMOInviteOnProgress.
        /// </summary>
        internal static string MtsiSessionMOInviteOnProgressName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnProgressName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionMOInviteOnRingingDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnRingingDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionMOInviteOnRinging.
        /// </summary>
        internal static string MtsiSessionMOInviteOnRingingName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnRingingName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionMOInviteOnSuccessDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnSuccessDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionMOInviteOnSuccess.
        /// </summary>
        internal static string MtsiSessionMOInviteOnSuccessName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOInviteOnSuccessName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionMOUpdateOnRingingDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOUpdateOnRingingDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionMOUpdateOnRinging.
        /// </summary>
        internal static string MtsiSessionMOUpdateOnRingingName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOUpdateOnRingingName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionMOUpdateOnSuccessDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOUpdateOnSuccessDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionMOUpdateOnSuccess.
        /// </summary>
        internal static string MtsiSessionMOUpdateOnSuccessName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionMOUpdateOnSuccessName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Código do erro que terminou a sessão. O código pode corresponder a uma resposta SIP recebida na operadora, a uma resposta local gerada internamente por alguma razão ou a códigos 4XX-6XX e 3XX gerados pela MIVOTO na operadora em algumas circunstâncias. A operadora deve informar os códigos que devem ser relatados por NORRIRA como DropCallIms. Quando aplicável, deverão ser relatados por NORRIRA como DropCallIms os códigos que correspondem a condições de rede para estabelecimento de sessão, pois a operadora pode não ter visibilidade dessas condições.
        /// </summary>
        internal static string MtsiSessionOnDisconnectedDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnDisconnectedDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionOnDisconnected.
        /// </summary>
        internal static string MtsiSessionOnDisconnectedName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnDisconnectedName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionOnMTInviteErrorDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnMTInviteErrorDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionOnMTInviteError.
        /// </summary>
        internal static string MtsiSessionOnMTInviteErrorName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnMTInviteErrorName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionOnMTInviteSuccessDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnMTInviteSuccessDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionOnMTInviteSuccess.
        /// </summary>
        internal static string MtsiSessionOnMTInviteSuccessName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnMTInviteSuccessName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionOnMTMediaUpdatedDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnMTMediaUpdatedDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionOnMTMediaUpdated.
        /// </summary>
        internal static string MtsiSessionOnMTMediaUpdatedName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnMTMediaUpdatedName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiSessionOnStartResourceReservationDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnStartResourceReservationDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiSessionOnStartResourceReservation.
        /// </summary>
        internal static string MtsiSessionOnStartResourceReservationName
        {
            get
            {
                return ResourceManager.GetString("MtsiSessionOnStartResourceReservationName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiUserAgentOnMTInviteReceivedDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiUserAgentOnMTInviteReceivedDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiUserAgentOnMTInviteReceived.
        /// </summary>
        internal static string MtsiUserAgentOnMTInviteReceivedName
        {
            get
            {
                return ResourceManager.GetString("MtsiUserAgentOnMTInviteReceivedName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiUserAgentRegisterOnErrorDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiUserAgentRegisterOnErrorDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiUserAgentRegisterOnError.
        /// </summary>
        internal static string MtsiUserAgentRegisterOnErrorName
        {
            get
            {
                return ResourceManager.GetString("MtsiUserAgentRegisterOnErrorName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string MtsiUserAgentRegisterOnSuccessDescription
        {
            get
            {
                return ResourceManager.GetString("MtsiUserAgentRegisterOnSuccessDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtsiUserAgentRegisterOnSuccess.
        /// </summary>
        internal static string MtsiUserAgentRegisterOnSuccessName
        {
            get
            {
                return ResourceManager.GetString("MtsiUserAgentRegisterOnSuccessName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;BootstrappingAndESGStatus&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MtvBootstrappingAndEsgStatusDescription
        {
            get
            {
                return ResourceManager.GetString("MtvBootstrappingAndEsgStatusDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtvBootstrappingAndEsgStatus.
        /// </summary>
        internal static string MtvBootstrappingAndEsgStatusName
        {
            get
            {
                return ResourceManager.GetString("MtvBootstrappingAndEsgStatusName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;ESGElementState&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MtvEsgElementsStatusDescription
        {
            get
            {
                return ResourceManager.GetString("MtvEsgElementsStatusDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtvEsgElementsStatus.
        /// </summary>
        internal static string MtvEsgElementsStatusName
        {
            get
            {
                return ResourceManager.GetString("MtvEsgElementsStatusName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;EsgMtvEvent&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MtvEsgEventDescription
        {
            get
            {
                return ResourceManager.GetString("MtvEsgEventDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MtvEsgEvent.
        /// </summary>
        internal static string MtvEsgEventName
        {
            get
            {
                return ResourceManager.GetString("MtvEsgEventName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;MultimediaRtpEvent&quot; da TvpPMmProtocolControlMessage.
        /// </summary>
        internal static string MultimediaRtpEventDescription
        {
            get
            {
                return ResourceManager.GetString("MultimediaRtpEventDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MultimediaRtpEvent.
        /// </summary>
        internal static string MultimediaRtpEventName
        {
            get
            {
                return ResourceManager.GetString("MultimediaRtpEventName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fornecido pela MIVOTO/Tvp.
        /// </summary>
        internal static string OnPlayerStoppedCauseDescription
        {
            get
            {
                return ResourceManager.GetString("OnPlayerStoppedCauseDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to OnPlayerStoppedCauseError.
        /// </summary>
        internal static string OnPlayerStoppedCauseName
        {
            get
            {
                return ResourceManager.GetString("OnPlayerStoppedCauseName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido de parâmetros da TvpPMmProtocolMessage referentes aos pacotes RTPs de mídia.
        /// </summary>
        internal static string RtpInformationDescription
        {
            get
            {
                return ResourceManager.GetString("RtpInformationDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RtpInformation.
        /// </summary>
        internal static string RtpInformationName
        {
            get
            {
                return ResourceManager.GetString("RtpInformationName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Obtido do parâmetro &quot;SipMessages&quot; da TvpPMmProtocolMessage.
        /// </summary>
        internal static string TvpPMmProtocolSipMessageDescription
        {
            get
            {
                return ResourceManager.GetString("TvpPMmProtocolSipMessageDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TvpPMmProtocolSipMessage.
        /// </summary>
        internal static string TvpPMmProtocolSipMessageName
        {
            get
            {
                return ResourceManager.GetString("TvpPMmProtocolSipMessageName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Codificado no &quot;TvpSipMessageType&quot;.
        /// </summary>
        internal static string TvpSipMessageDescription
        {
            get
            {
                return ResourceManager.GetString("TvpSipMessageDescription", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TvpSipMessage.
        /// </summary>
        internal static string TvpSipMessageName
        {
            get
            {
                return ResourceManager.GetString("TvpSipMessageName", resourceCulture);
            }
        }
    }
}
