namespace NORRIRA.Core.Trace.TestAutomation
{
    /// <summary>
    /// Test Automation Entry for starting a TRP File Load
    /// </summary>
    public class BeginTrpLoad : TestAutomationEntryBase
    {
        /// <summary>
        /// Constructor for the Test Automation TrpLoad entry.
        /// </summary>
        /// <param name="fileName">The path of the file we are loading</param>
        public BeginTrpLoad(string fileName)
            : base(OperationIdentity.BeginTrpLoad)
        {
            FileName = fileName;
        }

        /// <summary>
        /// The name of the file we are loading
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Override of the entry formatting for the BeginTrpLoad Operation
        /// </summary>
        /// <returns>formatted string representation of the operation</returns>
        protected override string OnFormatEntry()
        {
            return FileName;
        }
    }
}
