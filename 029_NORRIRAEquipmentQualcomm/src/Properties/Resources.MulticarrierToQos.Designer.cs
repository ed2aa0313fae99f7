namespace NORRIRA.Equipment.Qualcomm.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        internal static string Msm7200LogMask7Description {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("ptkwntZOVH2Qn68N1kBssw1FjLNRQfeYb4QYc7Aaenw=", 52239), resourceCulture);
            }
        }
        
        internal static string Msm7200LogMask7DisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("zZPBKdOPpA6VL2vHiqTIMyLGS2qTx44Cgh9Tb7UsYNk=", 16911), resourceCulture);
            }
        }
        
        internal static string MulticarrierEulCombinedL1MacLogPacketName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("QBpESPGFPqmVZSOlIeCDywBJ0t5t5TQbpJsYfUNFwLvQWkLf/yCYaRw0JtlibfBa", 7010), resourceCulture);
            }
        }
        
        internal static string MulticarrierEulDlChannelConfigurationLogPacketName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("uE0ZkGmCn0K8C/NJC8x7/R6Dkcsc/xL86R/T28L32ZW1c57eSLzjAKo5pQ0HYj41", 38398), resourceCulture);
            }
        }
        
        internal static string MulticarrierEulETfcRestrictionLogPacketName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("fnR25h3J4qcC+DYweIHimnJ3sjWX97XPqy9Njo+SKmqgUpYBEQdiyzrq+PUpBZsNbhvVr4dkDMoL+66LTE/iz7rcjyhPvKcWpCLSiFcd5Bg=", 59411), resourceCulture);
            }
        }
        
        internal static string MulticarrierEulLinkStatisticsLogPacketName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("NU5M0Eak4lhoZOvtsWQzpKDVkI4tGyw+4L3l96cJLHCTrmikAj6PJOCccYndOP+6y9+ZIqJv2tvnIo7+D8cl/Q==", 41517), resourceCulture);
            }
        }
        
        internal static string MulticarrierEulUlChannelConfigurationLogPacketName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("JhWUl9dUDasTfjigpGMofIRMR5nvM1XTMGMTnWgjC+h4KlwS7PcVecFi8ZCwOHO7", 59382), resourceCulture);
            }
        }
        
        internal static string MulticarrierEulUlEdpchLogPacketName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("tzcCFEsi8ZDCrHKSHf9vH1gP32Pwc/TRUQqqAKX75HhbeXrpa6uI02zGgiifzb7r", 39965), resourceCulture);
            }
        }
        
        internal static string NetworkConnectValidationKey {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("TJ/ApwpW1k9uG0ddDkFeg8nB6x3pS3+taTuk6TR2rRI=", 15302), resourceCulture);
            }
        }
        
        internal static string NetworkInterfaceType {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("TXx/CpOvNkWUxz4pqAecMyOR/XK3B6/Ke2/3vu6BE98IBmtdbc67Y6xJs2vnwmJs", 34053), resourceCulture);
            }
        }
        
        internal static string NetworkIpRmRx80BytesDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("VhtXcfnXNgO6amFa7IhTVWi8GustQz2PBy6Id55omuk=", 39387), resourceCulture);
            }
        }
        
        internal static string NetworkIpRmRx80BytesName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("zhEegjZ/lwkEiTHC0CkfgbXrUr+p0OxJ9qOi3g0R3vE=", 11897), resourceCulture);
            }
        }
        
        internal static string NetworkIpRmRxFullDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("aNLzy5zbkR7S8NAf7v+AUNs1XJvT4uBI9Oi/2i7hGdg=", 17221), resourceCulture);
            }
        }
        
        internal static string NetworkIpRmRxFullName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("fPhCO9fUyZaqdMjYwkBVwZQCfoE/1GJaaCL4jQSPRDM=", 41448), resourceCulture);
            }
        }
        
        internal static string NetworkIpRmTx80BytesDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("IYW4f58DTuo8uF5mT5W+ef0WcSqJpNV+PWLuxTWcZKfutV4JeBnbgzjs9q2IwDUo", 45109), resourceCulture);
            }
        }
        
        internal static string NetworkIpRmTx80BytesName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("9NuXa3VSxRsQQrvnCjPAvZryRWcID+5uKfjOoKwgoKo=", 59742), resourceCulture);
            }
        }
        
        internal static string NetworkIpRmTxFullDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("WHh1RTjM2Ar34eQYBqFTGyCNmjAYKgvrGItxGN2TqQU=", 40725), resourceCulture);
            }
        }
        
        internal static string NetworkIpRmTxFullName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 63376), resourceCulture);
            }
        }
        
        internal static string NetworkIpUmRx80BytesDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("raWgF6f1wXZBe4G9hU/nbVbpCmKvd2Am3KHbLBs1/t5Nl/Y15y0bvBr36NFeIJIW", 36175), resourceCulture);
            }
        }
        
        internal static string NetworkIpUmRx80BytesName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("gRIDkHQZyDtImx4MSVwWiYK0s2pNkYn37925zWDMp/ozIM8c4u49FzFnjQ6bVVWW", 28185), resourceCulture);
            }
        }
        
        internal static string NetworkIpUmRxFullDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("rxC0ikSCbmKltX+dKy/2hb6aFcG5dv34T8C3KxNflFw=", 19290), resourceCulture);
            }
        }
        
        internal static string NetworkIpUmRxFullName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("qq2J4j1K6BvpDXijXBHM/+5l93lcW4V69piS/POALU8=", 64649), resourceCulture);
            }
        }
        
        internal static string NetworkIpUmTx80BytesDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("DuzW1HkshqV+OsJyWuGRBkI80DDPUdm6Xi4uUViXAxo=", 53471), resourceCulture);
            }
        }
        
        internal static string NetworkIpUmTx80BytesName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("jJWq9QSaRFc57RFruPIqssqXuoIZDkNNbsFBgLDy3DU=", 56858), resourceCulture);
            }
        }
        
        internal static string NetworkIpUmTxFullDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("2Vg4xyTNrZpeBO044zi3Z35ZFwHEdtGOcjPW0YRK2TbSqJKSc/I/GPn3UQtW6/jt", 53349), resourceCulture);
            }
        }
        
        internal static string NetworkIpUmTxFullName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("9tVxVS9s1j9jhXK3bzfSZNeilpvJfL/vcW/vjZ0Eg2U=", 27770), resourceCulture);
            }
        }
        
        internal static string NoDiagnosticInterfaceFound {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("Qu4gdXiOVXyLHP2f488rVWW07BxK7k+ZXMq9KkWS7NxrGalsaRen4/TBdZ9ulG4xV6y4m", 13709), resourceCulture);
            }
        }
        
        internal static string NotActivated {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("T2SIAdj2H4VwopwI2Ermjies/omoJkmM/AEP7EJOapE=", 61493), resourceCulture);
            }
        }
        
        internal static string NotPossibleToHaveDeliveryReport {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("WgSMq4mEkfEf7Uyd5ElrQlVtNwt0P/5fPEmMjT/oLMISG5HOJ9UeuJSly91gXNu2AYfsQSGwXvZCIWdewSFHTg==", 47458), resourceCulture);
            }
        }
        
        internal static string NotPossibleToSetSMSC {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("hoQ3i2xYyrQ1la2ZcNSqlVoNfevFyQ5uHpYrB8UpEmQ=", 10457), resourceCulture);
            }
        }
        
        internal static string NoValidIMEIDetected {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("TjOGWTkNBlFsP2/8BtpC0w/x+n//PIWkhzlEIUFmuiA=", 45829), resourceCulture);
            }
        }
        
        internal static string ObsoleteWcdmaDlChannelMappingName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("kw6PmIhHIRe1vX0SFeCdKS495OGScDdCNMQBFLiOyYc08IkKScQK0zsF1sImEeee", 59450), resourceCulture);
            }
        }
        
        internal static string ObsoleteWcdmaStep1SearchName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("hXHtZKuJgT2Z/w63t+msITxxJkK2dLDMg4eYO2uMxOA=", 36280), resourceCulture);
            }
        }
        
        internal static string ObsoleteWcdmaStep2SearchName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("j4NqLl66MYpzB7+wG5FvIXJ5r+9OJdjfmQBl1WZwqy8=", 41013), resourceCulture);
            }
        }
        
        internal static string ObsoleteWcdmaStep3SearchName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("LGIticwDN+QxH4bZIyY5sjbTHUlzY1eArmtbkaQWy4E=", 31913), resourceCulture);
            }
        }
        
        internal static string ObsoleteWcdmaUlChannelMappingName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("CC3Hfl6DGvPwu1KWlSkN6cgkGqhqcjOt9191He5nzE5Elcw5Pm1Uc9QWPF8hc0Gt", 55415), resourceCulture);
            }
        }
        
        internal static string PagingChannelName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("bfgWmoIStKV8u9joPLD0iFXTiC4zpKnsQmG1afVF/8w=", 36489), resourceCulture);
            }
        }
        
        internal static string PbcchDescriptionName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("ob96pFPrSK4+oLEXP4YFH8wsg+gMwrJX3GcyhPrNcz0=", 46504), resourceCulture);
            }
        }
        
        internal static string PerTaskProfilingName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("nh6ISe9vqEnILu5By/zZYCXbV7dJDWsegtTc6bD0M18=", 4438), resourceCulture);
            }
        }
        
        internal static string PointToPointProtocolRxFramesName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("DMe4uLKbyT/c92nrxhISPKWyiqeVWTW4KC95CtlKauECDJoewVFqSPLLVf0wcWVVi+eciREaXfsKQ78NY9ssqw==", 62431), resourceCulture);
            }
        }
        
        internal static string PointToPointProtocolTxFramesName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("b9SpSQRhVpKhzClHMMbVwVU8xBwfvk/Hp8BXm2Ew6BAG2jkxLxKRAj/DynHK9pCrIfx6c2TnQZfKb9atPXvwNw==", 20660), resourceCulture);
            }
        }
        
        internal static string PositionEngineFullVer2Name {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("DRinAFoFDxlwtuV15yXA4x8SIAJYz8kluXeaNCYslYg=", 34049), resourceCulture);
            }
        }
        
        internal static string PositionEnginePartialVer2Name {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("mgCJbDsaWB3PKIQhWnx+C4ppXKEsremj0mREKTLoxl7b/OGhUs/ZsjJIN6veyfqH", 49259), resourceCulture);
            }
        }
        
        internal static string PowerControlName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("PCXsf5NHBraVMC2+uKCLY8aXLTA7MKs3RxIRd5zWaCw=", 18026), resourceCulture);
            }
        }
        
        internal static string PowerScanResultsName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("zWrzJE2nQgGt6KVcD/oHkman7VIG5WiqHQQE7IT3kDDz9rArc9g7Ch9I2DUyedVe", 7358), resourceCulture);
            }
        }
        
        internal static string PSAttachDetachCannotStart {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("Nj9vkBYb57uz8sfQDO8WTU5ardb8IOCTMGPGeFMAedA=", 41805), resourceCulture);
            }
        }
        
        internal static string PsAttachFailure {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("WScuc0On2kIfdBLJD0HUZFktToQ4RYIr+S9Pqwdu3FI=", 30077), resourceCulture);
            }
        }
        
        internal static string PsDetachFailure {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("OhxB7lENDpnlrDhPpf1Iu/l178cgnOpJrp/4qB57Oqg=", 23554), resourceCulture);
            }
        }
        
        internal static string QdjDequeueDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("uC2wFZm0+ThNrtEfIPdeSnTuS5VJW6gxcdy5HxA8iXU=", 23009), resourceCulture);
            }
        }
        
        internal static string QdjDequeueName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("uHHDVFZKI7xKpHFT4Y3Mki34vYrKPunuljML9/zu7vs=", 34500), resourceCulture);
            }
        }
        
        internal static string QdjEnqueueDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("rlzlJ7g91OdOFIb7T77mMQ/7bKIuLJmaPUmFJ2X5Yc1RwOLfIb5SdOq/397y4IuJ", 54040), resourceCulture);
            }
        }
        
        internal static string QdjEnqueueName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("VYY2GmvgB8q85mDqJIaFyQBgA7rU2G4/Y0fZJ1qFcgBqzfULJnCcM9Gl3IrX0VTI", 7289), resourceCulture);
            }
        }
        
        internal static string QdjUpdateDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("3jrRj113eCrS+MCfuHdavo557kgxmF2kPM6/nES3GUE=", 7676), resourceCulture);
            }
        }
        
        internal static string QdjUpdateName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("so9BtO/2ndLxuk4aFfCmpYc2jt/JNKPjEYBC1cfyVpE=", 63703), resourceCulture);
            }
        }
        
        internal static string QmiLink1RxName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("EBvo7i6H7dUmQKcU3u+6bp5PLR7Js/9j2AlcR9KbPTyyTmZp3DsQf3g9JyolQW/0", 46404), resourceCulture);
            }
        }
        
        internal static string QmiLink1TxName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("36MJbzQ4gBTdDlP8hfd2YgSnJMJ04ZcsO1hl2e2bXvM=", 5191), resourceCulture);
            }
        }
        
        internal static string QosInfoCodeUpdateLoggingName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("Zw799pKLrRUnIuRN4rqINb90uGFi7I7I2KxsZ4GDR61graSypQusD1UzTJ18aTpb", 57026), resourceCulture);
            }
        }
        
        internal static string QosStateLoggingExtName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("Z0SYRkmTLERjBBJsKPpE8abI95gaayHQSvf2gq7G29c=", 30536), resourceCulture);
            }
        }
        
        internal static string QosStateLoggingName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("AjF57I/9od/8EP3ZdQIPBKk/kSFWfwcbkRxOgechMtc=", 29631), resourceCulture);
            }
        }
    }
}
