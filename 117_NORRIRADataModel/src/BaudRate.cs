namespace NORRIRA.DataModel
{
  public enum BaudRate
  {
    /// <summary>
    /// Zero, so an unset field reads as None.
    /// </summary>
    None = 0,
    
    /// <summary>
    /// Each value equals its speed in bits per second, so a cast to int gives the port speed.
    /// </summary>
    Baud075 = 75,
    Baud110 = 110,
    Baud134 = 134,
    Baud150 = 150,
    Baud300 = 300,
    Baud600 = 600,
    Baud1200 = 1200,
    Baud1800 = 1800,
    Baud2400 = 2400,
    Baud4800 = 4800,
    Baud7200 = 7200,
    Baud9600 = 9600,
    Baud14400 = 14400,
    Baud19200 = 19200,
    Baud38400 = 38400,
    Baud57600 = 57600,
    Baud115200 = 115200,

    Baud128000 = 128000,
    Baud480600 = 460800,
    // The rate the Nokia driver (220) opens its trace port at.
    Baud921600 = 921600,

    // Another name the code uses.
    BaudRate115200 = Baud115200,
    // The name the VIA equipment driver (130) opens its AT port at.
    baudRate115200 = Baud115200,
    // The name the LG driver (254) opens its AT port at.
    Baud_115200 = Baud115200,
    // The name the HiSilicon driver (244) opens its serial port at.
    Kbps115pt2 = Baud115200,
    // The name the Qualcomm driver (029) opens its serial port at.
    BR_115200 = Baud115200
  };
}
