/*
 * Undoes 32 rounds of a two-word block cipher in place, using a four-word key.
 */
namespace NORRIRA.Domain.Addition
{
	internal class BlockDecipher
	{
		internal void DecipherBlock(ref uint[] block, ref uint[] key)
		{
			uint left = block[0];
			uint right = block[1];
			uint rounds = 32u;
			uint delta = CipherTables.DeltaMaskA[0] ^ CipherTables.DeltaMaskB[0];
			// Starts at delta times 32 (mod 2^32), stepping down once per round.
			uint sum = delta << 5;
			while (rounds-- != 0u)
			{
				right -= (left << 4) + key[2] ^ left + sum ^ (left >> 5) + key[3];
				left -= (right << 4) + key[0] ^ right + sum ^ (right >> 5) + key[1];
				sum -= delta;
			}
			block[0] = left;
			block[1] = right;
		}
	}
}
