// Written: the halves of four MTSI formatters that hold the field labels their other halves read (field_..., and the
// format of an array item, dec_ItemIndex); they stood nowhere. Labels from the field names (guess).
namespace NORRIRA.Decoder.Text.OnDeviceMtsi
{
    public static partial class OnDeviceSipRegistrationRequest
    {
        private const string field_ProxyLength = "Proxy Length";
        private const string field_OptionalProxy = "Proxy";
        private const string field_DomainServerLength = "Domain Server Length";
        private const string field_OptionalDomainServer = "Domain Server";
        private const string field_UserNameLength = "User Name Length";
        private const string field_OptionalUserName = "User Name";
        private const string field_PasswordLength = "Password Length";
        private const string field_OptionalPassword = "Password";
    }

    public static partial class OnDeviceQueryAudioCodecResponseSuccess
    {
        private const string field_CodecArrayLength = "Codec Array Length";
        private const string field_CodecArray = "Codec Array";
        private const string field_AudioCodec = "Audio Codec";
        private const string dec_ItemIndex = "{0}";
    }

    public static partial class OnDeviceSetLogConfigurationRequest
    {
        private const string field_NumberOfLogItems = "Number Of Log Items";
        private const string field_LogItemsArray = "Log Items Array";
        private const string field_LogItem = "Log Item";
        private const string field_Status = "Status";
        private const string dec_ItemIndex = "{0}";
    }

    public static partial class OnDeviceSpeechSentenceConfigurationRequest
    {
        private const string field_TotalNumberOfRequests = "Total Number Of Requests";
        private const string field_RequestNumber = "Request Number";
        private const string field_SpeechSentenceNameLength = "Speech Sentence Name Length";
        private const string field_OptionalSpeechSentenceName = "Speech Sentence Name";
        private const string field_SpeechSentenceMajorRevision = "Speech Sentence Major Revision";
        private const string field_SpeechSentenceMinorRevision = "Speech Sentence Minor Revision";
        private const string field_SpeechSentenceArrayLength = "Speech Sentence Array Length";
        private const string field_SpeechSentenceArray = "Speech Sentence Array";
        private const string dec_ItemIndex = "{0}";
    }
}
