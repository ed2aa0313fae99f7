/*
 * Defines the FTP branch of the on-device message hierarchy, with attributes placing it under
 * GenericOnDeviceMessage with key 2. Its static IdentifyMessage hook passes this type to
 * DecodedMessage.InternalCreateMessage, and CreateMessage builds an instance through the protected
 * constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>
    /// Carries MessageIdentity.None, while derived messages such as the download stop response
    /// declare their own identity and name this class as parent.
    /// </summary>
    [Serializable]
	[MessageAttribute(MessageIdentity.None)]
    [ParentMessageAttribute(2, typeof(GenericOnDeviceMessage))]
	[MessagePath("Debug;OnDevice;Ftp")]
	public class OnDeviceFtpMessage : GenericOnDeviceMessage
    {
		protected OnDeviceFtpMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
          : base(identity, data)
        {

        }

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not needed but signature must be this way")]
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			// Only manager and data are read here; cursor and context go unused.
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFtpMessage));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
		{
			return new OnDeviceFtpMessage(identity, frame);
		}
    }
}
