/*
 * Computes a block check character by XOR-ing each byte of a data buffer from a start index to a
 * stop index, both inclusive, after checking that both indices lie inside the buffer.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Rendalor
{
    /// <summary>Calculator for sum check according to specification.</summary>
    internal static class BlockCheckCharacterCalculator
    {
        internal static byte Calculate( Core.Data data, int startIndex, int stopIndex )
        {
            if( data == null )
                throw new ArgumentNullException( "data" );
            if( startIndex < 0 || startIndex >= data.Count )
                throw new ArgumentException( "Start index must be a valid index into the data buffer" );
            // Equal start and stop indices are allowed, and the result is then that single byte.
            if( stopIndex < 0 || stopIndex >= data.Count || startIndex > stopIndex )
                throw new ArgumentException( "Stop index must be a valid index into the data buffer that is greater than or equal to the start index." );

            byte checksumBlockingCharacter = 0;

            for( int i = startIndex; i <= stopIndex; i++ )
            {
                // Bytes 0x01 and 0x03 give 0x02.
                checksumBlockingCharacter ^= data[ i ];
            }
            return checksumBlockingCharacter;
        }
    }
}
