/*
 * Extension methods that reverse the byte order of UShort, UInt and byte-array fields. Each builds
 * a new field on its own DataFrame and does not modify the input field's value.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.Datang.Port
{
    static class FieldExtension
    {
        /// <summary>
        /// Swaps the two bytes, so 0x1234 becomes 0x3412.
        /// </summary>
        internal static UShortField Reverse( this UShortField field )
        {
            UShortField reversed = new UShortField(new DataFrame( 2 ));
            reversed.Value = (ushort) (  ( field.Value & 0x00FF ) << 8 );
            reversed.Value += (ushort) ( field.Value >> 8 );
            return reversed;
        }

        /// <summary>
        /// Each byte moves to the mirrored position, so 0x11223344 becomes 0x44332211.
        /// </summary>
        internal static UIntField Reverse( this UIntField field )
        {
            UIntField reversed = new UIntField( new DataFrame( 4 ) );
            reversed.Value = ( field.Value & 0xFF000000 ) >> 24;
            reversed.Value += ( field.Value & 0x00FF0000 ) >> 8;
            reversed.Value += ( field.Value & 0x0000FF00 ) << 8;
            reversed.Value += ( field.Value & 0x000000FF ) << 24;
            return reversed;
        }

        /// <summary>
        /// Reverses the first length bytes into a new field, so field.Value needs at least that
        /// many entries.
        /// </summary>
        internal static ByteArrayField Reverse( this ByteArrayField field, int length )
        {
            ByteArrayField reversed = new ByteArrayField( length, new DataFrame( length ) );

            int rcursor = length;
            for ( int sCursor = 0; sCursor < length; sCursor++ )
                reversed.Value [ --rcursor ] = field.Value [ sCursor ];

            return reversed;
        }
    }
}
