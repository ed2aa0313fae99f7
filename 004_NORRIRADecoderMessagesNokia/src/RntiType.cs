using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum RntiType
    {
        Crnti                             = 0,
        SiRnti                            = 1,
        Prnti                             = 2,
        RaRnti                            = 3,
        TpcPucchRnti                      = 4,
        TpcPuschRnti                      = 5,
        TempCrnti                         = 6,
        // Names that 007's lookup tables list (another version of this enum); no caller gives them a number (guess: past the decoded ones).
        C_Rnti = 7,
        CellRadioNetworkTemporaryIdentifier = 8,
        ControlChannelRequest_Rntai = 9,
        FacchCsRecommendationNrXxx = 10,
        FacchPsRecommendationNrXxx = 11,
        NokiaScchResponseData = 12,
        RandomAccessChannel_RachId = 13,
    }
}
