/*
 * Holds DetectionType elements that can be looked up by their names.
 */
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace ManualUEConfig.Configuration
{
    public class DetectionTypesCollection : NamedElementCollection<DetectionType>
    {
    }
}
