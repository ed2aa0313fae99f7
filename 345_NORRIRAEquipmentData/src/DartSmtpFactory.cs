namespace NORRIRA.Equipment.Data
{

    /// <summary>
    /// Smtp Wrapper instance creation class
    /// </summary>
    public class DartSmtpFactory : IDartSmtpFactory
    {
        /// <summary>
        /// Creates an instance of the smtp wrapper
        /// </summary>
        /// <returns>Smtp Wrapper instance</returns>
        public IDartSmtpWrapper CreateInstance()
        {
            return new DartSmtpWrapper();
        }
    }
}
