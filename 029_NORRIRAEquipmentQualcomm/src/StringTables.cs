// Texts that the files read from string tables which stood nowhere (Resource: the serial port's and the Sony additions'
// messages; EquipmentSR: the executers' messages). Written from their names and calls: each text is its name in words,
// with a place for each value the call formats in (guesses). ResourceEquipment and ResourceDeviceManager name the device
// texts (USB vendor and model strings) of the products list (Products.Tortavia.cs); their texts stood nowhere and are their names
// as they stand (so those products are only matched through their other fields).
namespace NORRIRA.Equipment.Qualcomm
{
    internal static class Resource
    {
        internal const string EquipmentMonitorIsNull = "Equipment monitor is null: {0}";
        internal const string Qualcomm_CellBarredSonyAdditionUnhandledMessageIdentity = "Qualcomm cell barred sony addition unhandled message identity: {0}";
        internal const string SerialPort_Close_Exception = "Serial port close exception: {0}, {1}";
        internal const string SerialPort_Close_Invocation_Exception = "Serial port close invocation exception: {0}, {1}";
        internal const string SerialPort_Create_Exception = "Serial port create exception: {0}, {1}";
        internal const string SerialPort_Open_Exception = "Serial port open exception: {0}, {1}";
        internal const string SerialPort_Open_Invocation_Exception = "Serial port open invocation exception: {0}, {1}";
        internal const string SerialPort_Port_Write_Access_Exception = "Serial port port write access exception: {0}, {1}";
        internal const string SerialPort_Port_Write_Exception = "Serial port port write exception: {0}, {1}";
        internal const string SerialPort_Port_Write_Invocation_Exception = "Serial port port write invocation exception: {0}, {1}";
        internal const string SerialPort_Read_Exception = "Serial port read exception: {0}, {1}";
        internal const string SerialPort_Read_Invocation_Exception = "Serial port read invocation exception: {0}, {1}";
        internal const string SerialPort_Stream_Close_Exception = "Serial port stream close exception: {0}, {1}";
        internal const string SerialPort_Stream_Close_Invocation_Exception = "Serial port stream close invocation exception: {0}, {1}";
    }

    internal static class EquipmentSR
    {
        internal const string AnswerExecuterLabel = "Answer executer label";
        internal const string MiterenBrowserCanStart = "Miteren browser can start";
        internal const string MiterenBrowserConnectStarted = "Miteren browser connect started";
        internal const string MiterenBrowserConnected = "Miteren browser connected";
        internal const string MiterenBrowserDisconnected = "Miteren browser disconnected";
        internal const string MiterenBrowserError = "Miteren browser error";
        internal const string MiterenBrowserException = "Miteren browser exception";
        internal const string MiterenBrowserFail = "Miteren browser fail";
        internal const string MiterenBrowserGetRespOne = "Miteren browser get resp one";
        internal const string MiterenBrowserGetRespThree = "Miteren browser get resp three";
        internal const string MiterenBrowserGetRespTwo = "Miteren browser get resp two";
        internal const string MiterenBrowserMethod = "Miteren browser method";
        internal const string MiterenBrowserPartFive = "Miteren browser part five";
        internal const string MiterenBrowserPartFour = "Miteren browser part four";
        internal const string MiterenBrowserPostAccept = "Miteren browser post accept";
        internal const string MiterenBrowserPostAgent = "Miteren browser post agent";
        internal const string MiterenBrowserPostContentOne = "Miteren browser post content one";
        internal const string MiterenBrowserPostContentTwo = "Miteren browser post content two";
        internal const string MiterenBrowserPostHost = "Miteren browser post host";
        internal const string MiterenBrowserPostMethod = "Miteren browser post method";
        internal const string MiterenBrowserPostPartOne = "Miteren browser post part one";
        internal const string MiterenBrowserPostPartTwo = "Miteren browser post part two";
        internal const string MiterenBrowserPostReferer = "Miteren browser post referer";
        internal const string MiterenBrowserPostRequest = "Miteren browser post request";
        internal const string MiterenBrowserPostResp = "Miteren browser post resp";
        internal const string MiterenBrowserRequest = "Miteren browser request";
        internal const string MiterenBrowserStartConnect = "Miteren browser start connect";
        internal const string MiterenBrowserStartDisconnect = "Miteren browser start disconnect";
        internal const string MiterenBrowserStepDone = "Miteren browser step done";
        internal const string MiterenBrowserStepExpl = "Miteren browser step expl";
        internal const string MiterenBrowserStepMade = "Miteren browser step made";
        internal const string MiterenBrowserStringStarter = "Miteren browser string starter";
        internal const string MiterenBrowserTries = "Miteren browser tries";
        internal const string MtThrowExp = "Mt throw exp";
    }

    internal static class ResourceEquipment
    {
        internal const string AGTELAXESST90 = "AGTELAXESST90";
        internal const string AcimgMF636 = "AcimgMF636";
        internal const string AcimgMf821d = "AcimgMf821d";
        internal const string AlcatelAC5710 = "AlcatelAC5710";
        internal const string AlcatelAL611Base = "AlcatelAL611Base";
        internal const string AlcatelAcj8710 = "AlcatelAcj8710";
        internal const string AlcatelMF880ProfileName = "AlcatelMF880ProfileName";
        internal const string AlcatelMF880PurposeText = "AlcatelMF880PurposeText";
        internal const string AlcatelN9120ProfileName = "AlcatelN9120ProfileName";
        internal const string AlcatelN9120PurposeText = "AlcatelN9120PurposeText";
        internal const string NoguesTabletProfileName = "NoguesTabletProfileName";
        internal const string NoguesTabletPurpose = "NoguesTabletPurpose";
        internal const string RbbAmataX500 = "RbbAmataX500";
        internal const string RbbToten3GARUBA = "RbbToten3GARUBA";
        internal const string SingTelAle2South = "SingTelAle2South";
        internal const string TortaviaAL621 = "TortaviaAL621";
        internal const string TortaviaAL631 = "TortaviaAL631";
        internal const string TortaviaAc2710 = "TortaviaAc2710";
        internal const string TortaviaK3565 = "TortaviaK3565";
        internal const string TortaviaK5006Z = "TortaviaK5006Z";
        internal const string TortaviaMF636 = "TortaviaMF636";
        internal const string TortaviaMF636T = "TortaviaMF636T";
        internal const string TortaviaMF639 = "TortaviaMF639";
        internal const string TortaviaMF682Base = "TortaviaMF682Base";
        internal const string TortaviaMF880Base = "TortaviaMF880Base";
        internal const string TortaviaMf662 = "TortaviaMf662";
        internal const string TortaviaMf667 = "TortaviaMf667";
        internal const string TortaviaMf668 = "TortaviaMf668";
        internal const string TortaviaMf668R1 = "TortaviaMf668R1";
        internal const string TortaviaMf682 = "TortaviaMf682";
        internal const string TortaviaMf683 = "TortaviaMf683";
        internal const string TortaviaMf820t = "TortaviaMf820t";
        internal const string TortaviaMf821d = "TortaviaMf821d";
        internal const string TortaviaMf821dBase = "TortaviaMf821dBase";
        internal const string TortaviaMf880 = "TortaviaMf880";
        internal const string TortaviaN910Base = "TortaviaN910Base";
        internal const string TortaviaN9120 = "TortaviaN9120";
        internal const string TortaviaN9120Text = "TortaviaN9120Text";
        internal const string TortaviaZ006Z = "TortaviaZ006Z";
        internal const string Turkcell29MNAZURI = "Turkcell29MNAZURI";
        internal const string ZtAC5710 = "ZtAC5710";
        internal const string ZtAl611 = "ZtAl611";
    }

    internal static class ResourceDeviceManager
    {
        internal const string DevicesDm841MobileDevices = "DevicesDm841MobileDevices";
    }
}
