/*
 * Holds fixed Identity values for connections, one field for each device count from one to eight
 * plus one more. Each is built once, when the type is first initialized, from a string decoded by
 * StringDecryptor.XorDecode with its own integer key.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.SRMEvaluator
{
  internal static class ConnectionIdentities
  {
    /// <summary>
    /// The Identity holds the decoded text, not the field name, so changing a key or an encoded
    /// string gives a different identity.
    /// </summary>
    public static readonly Identity Connect = new Identity(StringDecryptor.XorDecode("͹ͽ͢9͂̋ͺ{0}͹ͽ͢", 26824));
    public static readonly Identity SingleConnect = new Identity(StringDecryptor.XorDecode("̅ͽ͢\u007f\u0379ͼ͕Ϳͽ͢9͂̋ͺ{0}̅ͽ͢", 18581));
    public static readonly Identity TwoDeviceConnect = new Identity(StringDecryptor.XorDecode("΅ͽ͢΃̓͛΃̎̂̍[0]Connect", 56788));
    public static readonly Identity ThreeDeviceConnect = new Identity(StringDecryptor.XorDecode("̈́̉ͺ̎̈̆;̉;̒ͼͼ̍ͼ̒̋͛̏̒̇̌͜ͺ\u0379̒ͼ̉̌̍̏̊ͼ̇̆ͼͼ̋͂", 831));
    public static readonly Identity FourDeviceConnect = new Identity(StringDecryptor.XorDecode("̄ͽ͢ͺ̊̆̅[0]Connect", 63969));
    public static readonly Identity FiveDeviceConnect = new Identity(StringDecryptor.XorDecode("͆ͽ͢ͽ͝ͺ̒[0]Connect", 61693));
    public static readonly Identity SixDeviceConnect = new Identity(StringDecryptor.XorDecode("͐ͽ͢ͿΆ̓͋̏[0]Connect", 41415));
    public static readonly Identity SevenDeviceConnect = new Identity(StringDecryptor.XorDecode("̀ͽ͢ͺ̊̇̀;̒͘;̀ͽ͢΢͝ͼͼ̋[0]Connect", 47639));
    public static readonly Identity EigthDeviceConnect = new Identity(StringDecryptor.XorDecode("̀ͽͼ̏͗[0]Connect", 2736));
    public static readonly Identity EEWcdma = new Identity(StringDecryptor.XorDecode("̈́ͽͼ̏͜ͻ[0]Connect", 19190));

    internal static string ProductName
    {
      get
      {
        return null;
      }
    }
  }
}
