/*
 * Transforms a two-word block in place with 32 rounds of shift, add and XOR mixing under a
 * four-word key.
 */
using System.Security.Cryptography;

internal class BlockCipher
{
    internal void Decipher(ref uint[] block, ref uint[] key)
    {
        uint num = block[0];
        uint num2 = block[1];
        // num3 starts at 32 times num4 modulo 2^32, so it has dropped back to zero after the last
        // round.
        uint num3 = 3337565984u;
        uint num4 = 2654435769u;
        for (uint num5 = 32u; num5 > 0u; num5 -= 1u)
        {
            num2 -= (num << 4) + key[2] ^ num + num3 ^ (num >> 5) + key[3];
            num -= (num2 << 4) + key[0] ^ num2 + num3 ^ (num2 >> 5) + key[1];
            num3 -= num4;
        }
        block[0] = num;
        block[1] = num2;
    }
}
