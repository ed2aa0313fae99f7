using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.OnDeviceYouTube
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "3.0 (C#.NET)")]
    public class OnDeviceYouTubeMessage : OnDeviceData
    {
    }
}
