namespace NORRIRA.Equipment.Qualcomm.Message
{
    /// <summary>
    /// Represents a handset key from the 1x tree
    /// </summary>
    public enum HandsetKey
    {
        None = 0,

        KeyLeft = 9,

        KeyRight = 10,

        KeyPound = 35, //ASCII - #

        KeyStar = 42, //ASCII - *

        Key0 = 48, //ASCII - 0

        Key1 = 49, //ASCII - 1

        Key2 = 50, //ASCII - 2

        Key3 = 51, //ASCII - 3

        Key4 = 52, //ASCII - 4

        Key5 = 53, //ASCII - 5

        Key6 = 54, //ASCII - 6

        Key7 = 55, //ASCII - 7

        Key8 = 56, //ASCII - 8

        Key9 = 57, //ASCII - 9
        KeySend = 80, // ASCII - P

        KeyEnd = 81, //ASCII - Q

        KeyClr = 82, //ASCII - R
        KeyVolumeUp = 84, // ASCII - T
        KeyVolumeDown = 85, //ACII - U
        KeyPower = 111, //ASCII - o
        KeyInfo = 112, //ASCII - p
        KeyVolumeUp2 = 151, // 97h
        KeyVolumeDown2 = 152, // 98h
        KeyRelease = 255,
    }
}
