/*
 * Singleton reached through Instance and created once by the static field initializer; its private
 * checks read only the num field.
 */
namespace NORRIRA.ServiceModel
{
    // design pattern: Singleton
    internal sealed class Reaction
    {
        private static readonly Reaction OneAndOnlyInstance = new Reaction();
        private int num = 4;
        
        private Reaction()
        { }

        public static Reaction Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        private bool Init()
        {
            return num % 2 == 0;
        }

        private bool Init(int value)
        {
            // With num at 4 this computes -4, so it returns false.
            return num * (-1) == 6;
        }

        internal static void Invoke(int cause)
        {
        }

        internal static void Invoke(int cause, int value)
        {
        }

    }

}
