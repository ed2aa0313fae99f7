/*
 * Undoes a 32-round add-shift-XOR mix on a two-word block in place, using a four-word key.
 */
using System.Security;

internal class lkxg99
{
    internal void lf2ltb(ref uint[] data, ref uint[] key)
    {
        uint v0 = data[0];
        uint v1 = data[1];
        uint rounds = 32;
        uint delta = dfxbu587pshok9dp6uhbbp3c_.tut6sp86[0] ^ dfxbu587pshok9dp6uhbbp3c_.h9v7symu[0];
        // Starts at delta times 32, the total after 32 rounds, and falls by delta each round.
        uint sum = delta << 5;
        while (rounds-- != 0)
        {
            v1 -= ((v0 << 4) + key[2]) ^ (v0 + sum) ^ ((v0 >> 5) + key[3]);
            v0 -= ((v1 << 4) + key[0]) ^ (v1 + sum) ^ ((v1 >> 5) + key[1]);
            sum -= delta;
        }
        data[0] = v0;
        data[1] = v1;
    }
}
