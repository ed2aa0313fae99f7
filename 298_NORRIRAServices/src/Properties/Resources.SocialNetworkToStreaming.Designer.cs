namespace NORRIRA.Services.Properties {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a exclusão.
        /// </summary>
        internal static string SocialNetworkShareStatusStringDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 11792), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante ao Imagem correspondente ao status do serviço de teste.
        /// </summary>
        internal static string SocialNetworkStatusImageDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 40952), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Imagem do status.
        /// </summary>
        internal static string SocialNetworkStatusImageDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 55589), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Informação sobre o status do teste.
        /// </summary>
        internal static string SocialNetworkStatusStringDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 22861), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Status.
        /// </summary>
        internal static string SocialNetworkStatusStringDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 5445), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Alvo.
        /// </summary>
        internal static string SocialNetworkTargetUserDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 16499), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Alvo para o teste.
        /// </summary>
        internal static string SocialNetworkTargetUserDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 32919), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Tipo da rede social escolhida.
        /// </summary>
        internal static string SocialNetworkTypeDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 58105), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Tipo da rede social.
        /// </summary>
        internal static string SocialNetworkTypeDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 45604), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Deve ser escolhido &quot;sim&quot;, caso é necessário o uso do proxy da empresa para acessar a Internet.
        /// </summary>
        internal static string SocialNetworkUseProxyDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 14972), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Usar proxy.
        /// </summary>
        internal static string SocialNetworkUseProxyDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 11112), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Usuário com o qual será feito o teste.
        /// </summary>
        internal static string SocialNetworkUsernameDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 61721), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Usuário usado para o teste.
        /// </summary>
        internal static string SocialNetworkUsernameDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 51468), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Varredura do espectro.
        /// </summary>
        internal static string SpectrumScanServiceDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 50711), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a A fala do assinante B não pode ser reconhecida.
        /// </summary>
        internal static string SpeechLost {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 10928), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Serviço que inicializa a captura de pacotes do cliente.
        /// </summary>
        internal static string StartIPSniffingClientDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 28924), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Inicializar servidor de captura.
        /// </summary>
        internal static string StartIPSniffingClientDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 33706), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Modo de filtragem dos serviços que serão monitorados.
        /// </summary>
        internal static string StartIPSniffingFilterModeDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 49405), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Modo de filtragem.
        /// </summary>
        internal static string StartIPSniffingFilterModeDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 58651), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Tamanho (em bytes) dos pacotes que serão capturados.
        /// </summary>
        internal static string StartIPSniffingPacketSizeDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 54267), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Tamanho do pacote.
        /// </summary>
        internal static string StartIPSniffingPacketSizeDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 44831), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Descrição.
        /// </summary>
        internal static string StartIPSniffingServiceDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 63788), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Serviço que para a captura de pacotes iniciada anteriormente.
        /// </summary>
        internal static string StopIPSniffingServiceDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 15992), resourceCulture);
            }
        }

        internal static string StopScanServiceDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 51813), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Ativa ou Desativa a opção de gravar os arquivos binarios gerados pelo AQM.
        /// </summary>
        internal static string StoreAqmFilesDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 39498), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Gravar arquivos AQM.
        /// </summary>
        internal static string StoreAqmFilesDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 17839), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Modo de conexão do Streaming.
        ///É o mode de conexão usado como referencia mais interessante de ser exibida em gráficos de resultados do serviço de Streaming.
        /// </summary>
        internal static string StreamingConnectionModeDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 56692), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Conexão.
        /// </summary>
        internal static string StreamingConnectionModeDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 27793), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Serviço Streaming, parâmetro.
        ///Indica se a aborta do cliente caso um teste esteja rodando é considerado falha.
        /// </summary>
        internal static string StreamingConsiderInterruptionAbortAsFailureDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 24270), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Aborta do cliente como falha.
        /// </summary>
        internal static string StreamingConsiderInterruptionAbortAsFailureDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 65026), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Tempo máximo do teste (segundos).
        /// </summary>
        internal static string StreamingDurationDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 13494), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Duração.
        /// </summary>
        internal static string StreamingDurationDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 3663), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Serviço Streaming, parâmetro.
        ///A quantidade de vezes que a taxa de transferência passou abaixo de limite de indisponivel do serviço.
        /// </summary>
        internal static string StreamingMaxInterruptionsDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 34947), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Máximo de interrupções.
        /// </summary>
        internal static string StreamingMaxInterruptionsDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 9922), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Serviço Streaming, parâmetro.
        ///O tempo máximo em segundos que o serviço pode ficar abaixo do limite de indisponivel sem que o teste seja cancelado.        
        /// </summary>
        internal static string StreamingMaxSingleInterruptionLengthDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 38924), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Tempo máximo de indisponível.
        /// </summary>
        internal static string StreamingMaxSingleInterruptionLengthDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 64504), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Serviço streaming, parâmetro.
        ///O tempo total em segundos que será tolerado na soma de durações de todas as interrupções. Apenas as interrupções abaixo do limite de indisponível são consideradas.  
        /// </summary>
        internal static string StreamingMaxTotalInterruptionLengthDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 64164), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Tempo maximo total de interrupções.
        /// </summary>
        internal static string StreamingMaxTotalInterruptionLengthDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 22304), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Modo de tomada de medida.
        ///Informa se mede a taxa de transferência a cada segundo ou por intervalo de tempo fixo.
        /// </summary>
        internal static string StreamingMeasurementModoDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 6100), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Modo de medição.
        /// </summary>
        internal static string StreamingMeasuremetnModeDispalyName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 3968), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Proxy.
        ///O proxy configurado na rede.
        /// </summary>
        internal static string StreamingProxyDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 63797), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Proxy.
        /// </summary>
        internal static string StreamingProxyDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 22243), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Serviço Streaming, parâmetro.
        ///O nome do servidor de streaming de áudio e vídeo.
        /// </summary>
        internal static string StreamingServerDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 47688), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Servidor.
        /// </summary>
        internal static string StreamingServerDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 43355), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Serviço Streaming.
        /// </summary>
        internal static string StreamingServiceDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 28339), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Origem de fonte.
        ///O endereço da fonte do streaming que será lida.
        ///Pode ser o endereço de um arquivo local ou uma URL para um arquivo remoto.
        ///Esse parametro deve ser definido para todos os clientes.
        /// </summary>
        internal static string StreamingSourceDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 2646), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a URL.
        /// </summary>
        internal static string StreamingSourceDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 9036), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Serviço streaming, parâmetro.
        ///O caminho completo o suficiente do arquivo que contém a fonte do texto do alvo. 
        ///Deve ser um arquivo válido ou ocorrerá erro na execução do servidor de teste.
        /// </summary>
        internal static string StreamingSourceFileDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 29833), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Arquivo de origem.
        ///O Caminho completo do arquivo contendo o texto que será lido no teste.
        ///O arquivo deve existir na máquina do Alvo. 
        ///Esse parâmetro deve ser fornecido para a máquina alvo.
        /// </summary>
        internal static string StreamingSourceFileDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 65127), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Arquivo para salvar a origem.
        ///O nome do arquivo dentro da pasta de teste que será usado pelo testador para salvar a mídia enviada pelo serviço.
        ///Deve ser um nome de arquivo simples sem extensão sem caminho (ex: audio, video).
        ///como esse arquivo será armazenado dentro da pasta do teste, o nome pode repetir em outros testes se já existir o arquivo será sobrescrito.
        ///Esse parâmetro deve ser definido apenas na máquina alvo (parametro salvarArquivoAudio).
        /// </summary>
        internal static string StreamingTargetFileDescription {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 12702), resourceCulture);
            }
        }

        /// <summary>
        ///   Busca uma cadeia de caracteres traduzida do tipo System.String semelhante a Arquivo de destino.
        /// </summary>
        internal static string StreamingTargetFileDisplayName {
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.gnga8s.qfuvok("", 41118), resourceCulture);
            }
        }
    }
}
