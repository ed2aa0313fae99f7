/*
 * Plugs the script serializer into the workflow runtime's loader, so workflow definitions are
 * built by deserializing the definition reader, and the rules reader is not read.
 */
namespace NORRIRA.ServiceControl.Runtime
{
    using System.Workflow.ComponentModel;
    using System.Workflow.Runtime;
    using System.Workflow.Runtime.Hosting;
    using System.Xml;

    using Script;

    internal class ScriptLoaderService : DefaultWorkflowLoaderService
    {
        private readonly IScriptSerializer scriptSerializer;

        public ScriptLoaderService(IScriptSerializer scriptSerializer)
        {
            this.scriptSerializer = scriptSerializer;
        }

        protected override Activity CreateInstance(XmlReader workflowDefinitionReader, XmlReader rulesReader)
        {
            // The activity returned here becomes the workflow definition the runtime instantiates.
            return this.scriptSerializer.DeserializeWorkflow(workflowDefinitionReader);
        }
    }
}
