namespace NORRIRA.Refinement.Filemark
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the filemark module (359) registers: this part's composers, registered in a container of
    /// its own (it stood nowhere; written from 359's registration and 055's ComposerResolver, as 090's resolver).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, FilemarkComposer>("Filemark");
            RegisterType<IComposer, FilemarkTextComposer>("FilemarkText");
            RegisterType<IComposer, FilemarkTypeComposer>("FilemarkType");
            RegisterType<IComposer, PauseResumeComposer>("PauseResume");
        }
    }
}
