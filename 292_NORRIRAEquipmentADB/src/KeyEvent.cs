namespace NORRIRA.Equipment.ADB
{
    public enum KeyEvent
    {
        /// <summary>Unknown keyevent</summary>
        Unknown = 0,
        /*inputting numbers*/
        Keycode0 = 7,
        Keycode1 = 8,
        Keycode2 = 9,
        Keycode3 = 10,
        Keycode4 = 11,
        Keycode5 = 12,
        Keycode6 = 13,
        Keycode7 = 14,
        Keycode8 = 15,
        Keycode9 = 16,
        KeycodeStar = 17,
        KeycodePound = 18,

        // dpad
        KeycodeDpadUp = 19,
        KeycodeDpadDown = 20,
        KeycodeDpadLeft = 21,
        KeycodeDpadRight = 22,

        // enter
        KeycodeEnter = 66,

        // Keys 029 Equipment.Qualcomm's PTT executers press (Android's key codes), and the names they also use.
        KeycodeHome = 3,
        KeycodeBack = 4,
        KeycodeCall = 5,
        KeycodeDpadCenter = 23,
        KeycodeDel = 67,
        KeycodeMenu = 82,
        KeycodeSearch = 84,
        KEYCODE_DPAD_DOWN = KeycodeDpadDown,
        KEYCODE_DPAD_RIGHT = KeycodeDpadRight,
        KEYCODE_ENTER = KeycodeEnter
    }
}
