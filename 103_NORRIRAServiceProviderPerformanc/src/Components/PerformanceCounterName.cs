/*
 * Turns a counter path of the form \Category(Instance)\Counter into its parts and a normalized
 * name. Create calls the private constructor, which empties every text property and then runs
 * Parse. Parse splits the path and pulls any instance out of the category. It then swaps the *app*
 * marker for the running program's file name through GetApplicationName and rebuilds Name with
 * CreateName. Machine is not parsed and always reports the local machine name.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Reflection;
using NORRIRA.Configuration;


namespace NORRIRA.ServiceProvider.PerformanceCounter.Components
{
    struct PerformanceCounterName
    {

        public static PerformanceCounterName Create(string name)
        {

            return new PerformanceCounterName(name);
        }

        #region Properties

        public string Name { get; private set; }

        public string Category { get; private set; }

        public string Counter 
        {
            get
            {

                return this.counter;
            }
            private set
            {
                this.counter = value;
            }
        }

        public string Instance
        {
            get
            {

                return this.instance;
            }

            private set
            {
                this.instance = value;
            }
        }

        public string Machine
        {
            get
            {
                return Environment.MachineName;
            }
        }

        public bool IsExecutingApplicationCounter { get; private set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceCounterName"/> struct.
        /// </summary>
        /// <param name="name">The name.</param>
        private PerformanceCounterName(string name)
            : this()
        {
            // All text properties start empty before parsing fills them.
            this.Name = string.Empty;
            this.Category = string.Empty;
            this.Counter = string.Empty;
            this.Instance = string.Empty;

            // Parse the name
            this.Parse(name);
        }

        /// <summary>
        /// Parses the specified name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <exception cref="ArgumentException">Is thrown when the name cannot be parsed.</exception>
        private void Parse(string name)
        {
            // Any text before the first backslash lands in parts[0] and is ignored, as are parts
            // past the third. For \Processor(_Total)\% Processor Time the parts are "",
            // "Processor(_Total)" and "% Processor Time".
            string[] parts = name.Split(new char[] { '\\' });
            
            // A path such as \Memory has only two parts and is rejected.
            if(parts.Length < 3)
            {
                 throw new ArgumentException(Resources.PerformanceCounterName.ErrorCouldNotParseMonikerName, Resources.PerformanceCounterName.ParameterMonikerName);
            }
            
            this.Counter = parts[2];

            string category = parts[1];
            string instance = string.Empty;

            // An instance is only recognized when the category ends with a closing parenthesis;
            // Processor(_Total) splits into Processor, _Total and an empty trailing entry.
            if (category.EndsWith(")", StringComparison.Ordinal))
            {
                string[] categoryInstance = category.Split(new char[] { '(', ')' });

                if(categoryInstance.Length < 2)
                {
                    throw new ArgumentException(Resources.PerformanceCounterName.ErrorCouldNotParseMonikerName, Resources.PerformanceCounterName.ParameterMonikerName);
                }

                category = categoryInstance[0];
                instance = categoryInstance[1];
            }

            // If the instance is '*app*' this counter is running within this executable
            // retrieve the counter for the executed file name
            if (instance.Contains("*app*"))
            {
                // Example: Process(*app*) in a program started from Host.exe yields instance Host
                // and marks the counter as belonging to this application.
                this.IsExecutingApplicationCounter = true;
                instance = instance.Replace("*app*", GetApplicationName());
            }

            this.Instance = instance;
            this.Category = category;
            // The counter field already holds parts[2], set through the Counter property above.
            this.Name = CreateName(category, instance, counter);
        }

        /// <summary>
        /// Creates the name for the PerformanceCounter.
        /// </summary>
        /// <param name="category">The category.</param>
        /// <param name="instance">The instance.</param>
        /// <param name="counter">The counter.</param>
        /// <returns></returns>
        private static string CreateName(string category, string instance, string counter)
        {
            // Without an instance the parentheses are left out, so Memory and Available MBytes
            // give \Memory\Available MBytes.
            StringBuilder nameBuilder = new StringBuilder();
            nameBuilder.Append(@"\");
            nameBuilder.Append(category);
            if (!string.IsNullOrEmpty(instance))
            {
                nameBuilder.Append(@"(");
                nameBuilder.Append(instance);
                nameBuilder.Append(@")");
            }
            nameBuilder.Append(@"\");
            nameBuilder.Append(counter);

            return nameBuilder.ToString();
        }

        private static string GetApplicationName()
        {
            // The configured application name is the fallback; the entry assembly's location wins
            // when one exists. Only the file name without directory or extension is kept, so a
            // path ending in Host.exe gives Host.
            string applicationName = FileLocator.Instance.ApplicationName;
            Assembly assembly = Assembly.GetEntryAssembly();
            if (assembly != null)
            {
                applicationName = assembly.Location;
            }

            return Path.GetFileNameWithoutExtension(applicationName);
        }

        #endregion Private Methods

        #region Instance variables

        private string counter;
        private string instance;


        #endregion Instance variables
    }
}
