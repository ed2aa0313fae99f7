namespace NORRIRA.Equipment.Data
{

    /// <summary>
    /// Pop Wrapper instance creation class
    /// </summary>
    public class DartPopFactory : IDartPopFactory
    {
        /// <summary>
        /// Creates an instance of the pop wrapper
        /// </summary>
        /// <returns>Pop Wrapper instance</returns>
        public IDartPopWrapper CreateInstance()
        {
            return new DartPopWrapper();
        }
    }
}
