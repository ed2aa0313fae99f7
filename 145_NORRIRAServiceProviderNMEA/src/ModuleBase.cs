/*
 * Supplies the NMEA registrations shared by the equipment modules. It maps a
 * message-identification decoder, a text decoder and a composer resolver into a Unity container
 * under string keys, and leaves data reduction and transformation empty. The shown subclasses add
 * only their equipment registrations on top.
 */
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Decoder_NMEA = NORRIRA.Decoder.Text.NMEA;
using NORRIRA.Decoder.Text.NMEA;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Domain.ServiceModel;
using Microsoft.Practices.Unity;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.NMEA;

namespace NORRIRA.ServiceProvider.NMEA
{
    /// <summary>
    /// Module Base
    /// </summary>
    public abstract class ModuleBase : ServiceProviderModule
    {
	    protected override void OnRegisterDataReduction(IUnityContainer container)
	    {

	    }

	    protected override void OnRegisterMessageIdentification(IUnityContainer container)
	    {
	        // The fully qualified names are needed because two Decoder types and two NMEADefines
	        // types are in scope; this key comes from the Messages namespace.
	        container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, NMEAMessageIdentificationDecoder>(NORRIRA.Decoder.Messages.NMEA.NMEADefines.Name);
	    }

	    protected override void OnRegisterRefinement(IUnityContainer container)
	    {
            // The key "NMEADetector" is the same string as the detector registration name in
            // Module.
            container.RegisterType<IComposerResolver, Resolver>("NMEADetector");
	    }

	    protected override void OnRegisterTextFormatting(IUnityContainer container)
	    {
            // The alias selects the Text namespace's NMEADefines.Name as this decoder's key.
            container.RegisterType<NORRIRA.Decoder.Framework.Text.Decoder, NMEATextDecoder>(Decoder_NMEA.NMEADefines.Name);
	    }

	    protected override void OnRegisterTransformation(IUnityContainer container)
	    {

	    }
    }
}
