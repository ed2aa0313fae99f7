/*
 * Holds two static strings set on first use: _safe_true takes the nested struct's string, and
 * _safe_false is null.
 */
namespace msclr
{
    internal struct _detail_class
    {
        public struct dummy_struct
        {
            public static readonly string dummy_string;

            static dummy_struct()
            {
                dummy_string = "";
            }
        }

        public static string _safe_true;

        public static string _safe_false;

        static _detail_class()
        {
            _safe_true = dummy_struct.dummy_string;
            _safe_false = null;
        }
    }
}
