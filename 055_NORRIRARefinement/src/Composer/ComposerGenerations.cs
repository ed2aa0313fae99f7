using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using NORRIRA.Refinement.Configuration;

namespace NORRIRA.Refinement.Composer
{
    /// <summary>
    /// This class provides the ability to dynamically obtain the generation number
    /// of specific composer. The generation numbers is read from configuration
    /// </summary>
    class ComposerGenerations
    {
        static ComposerGenerations()
        {
            using (var configurationSource = ConfigurationSourceFactory.Create())
            {
                Configuration = (ComposerGenerationConfiguration)configurationSource.GetSection(ComposerGenerationConfiguration.SectionName);
            }
        }

        /// <summary>
        /// Ensures that runtime configuration data is present for the model at load-time.
        /// </summary>
        internal static void Initialize()
        {
            if (Configuration == null)
            {
                throw new ConfigurationErrorsException("No ComposerGenerations configuration section found.");
            }

            Generations = new Dictionary<string, int>();
            foreach (var generation in Configuration.ComposerGenerations)
            {
                Generations.Add(generation.Name, generation.Generation);
            }
        }

        /// <summary>
        /// Gets a value which indicates whether the configuration has requested
        /// that the composer generations are validated.
        /// </summary>
        /// <value>The Validate setting of the configuration section.</value>
        internal static bool Validate
        {
            get
            {
                {
                    if (Configuration == null)
                    {
                        throw new ConfigurationErrorsException("No ComposerGenerations configuration section found.");
                    }

                    return Configuration.Validate;
                }
            }
        }

        /// <summary>
        /// Gets the generation of the named composer. The name can be fully qualified or simply
        /// the class name.
        /// </summary>
        /// <param name="name"> The name of the composer.</param>
        /// <returns>An integer value representing the generation.</returns>
        internal static int GetGeneration(String name)
        {
            if (Generations == null)
            {
                Initialize();
            }

            int generation;

            if (!Generations.TryGetValue(name, out generation) && string.Compare(name, typeof (DefaultComposer).ToString(), StringComparison.Ordinal) != 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(CultureInfo.InvariantCulture, "There is no known generation to associate with {0}", name);

                throw new ConfigurationErrorsException(sb.ToString());
            }

            return generation;
        }

        private static Dictionary<string, int> Generations;
        private static readonly ComposerGenerationConfiguration Configuration;
    }
}
