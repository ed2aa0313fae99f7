/*
 * Decoder that accepts every frame and identifies each one as a new UnknownMessage. It registers
 * no supported items and sits last in DecoderManager's decoder lists.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using System.Text;

namespace NORRIRA.Decoder.Framework.MessageIdentification
{
	/// <summary>
    /// Used for the creation of unknown messages.
    /// </summary>
	internal class UnknownMessageDecoder : Decoder
    {
		public override Message IdentifyMessage(DataModel.Frame frame)
		{
			return UnknownMessage.Create(frame);
		}

		protected override Type RootType { get { return typeof(UnknownMessage); } }

		protected override void OnRegisterSupportedItems()
        {}

		/// <summary>
		/// Returning true lets it take any frame.
		/// </summary>
		protected sealed override bool OnCanDecodeItem(DataModel.Frame frame) { return true; }
    }
}
