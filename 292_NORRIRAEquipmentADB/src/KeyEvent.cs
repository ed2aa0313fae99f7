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
        KeycodeEnter = 66
    }
}
