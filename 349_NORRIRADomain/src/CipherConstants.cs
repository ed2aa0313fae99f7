/*
 * Holds one constant with every bit of a 32-bit word set.
 */
using System.Security.Cryptography;

internal class CipherConstants
{
    internal const uint AllBits = 4294967295u;
    public CipherConstants()
    {
    }
}
