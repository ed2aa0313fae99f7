/*
 * Declares a text decoder that starts formatting at the AqmMosMessage formatter and registers the
 * on-device object producer identity as its only supported item.
 */
namespace NORRIRA.Decoder.Text.OnDevice {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.OnDevice;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using Decoder = NORRIRA.Decoder.Framework.Text.Decoder;
	using NORRIRA.IdentityRepository;

	public class OnDeviceObjectTextDecoder : Decoder {
		/// <summary>
		/// Gets the type of the start.
		/// </summary>
		protected override Type StartType {
			// Types in the enclosing namespace take precedence over using imports, so this names
			// the formatter class rather than the message class.
			get { return typeof(AqmMosMessage); }
		}

		protected override void OnRegisterSupportedItems() {
			base.AddSupportedItem(ProducerIdentity.OnDeviceObject);
		}
	}
}
