using System;

using NORRIRA.DataModel;
using NORRIRA.Business.Positioning;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.Common
{
    /// <summary>
    /// Base class implementation of a Rendalor Current Location Request Response.
    /// </summary>
    [Serializable, System.ComponentModel.DisplayName("Current Location Request Response")]
    [ParentMessage(new byte[] { 80, 80 }, typeof(RendalorResponse))]
    [Message(IdentityRepository.MessageIdentity.RendalorCurrentLocationRequestResponse)]
    public partial class RendalorCurrentLocationRequestResponse : RendalorResponse
    {
        /// <summary>
        /// Indicates valid GPS position coordinates in the message.
        /// </summary>
        private bool validGpsPosition = false;
		/// <summary>
		/// Rendalor latitude
		/// </summary>
		private Latitude latitude;
		/// <summary>
		/// Rendalor longitude
		/// </summary>
		private Longitude longitude;

		/// <summary>
        /// Whether GPS position is valid.
        /// </summary>
		public bool IsValid
		{
			get
			{
				// Reading any property decodes the frame first, so the backing field is filled
				// before it is returned.
				DecodeMessage();
				return validGpsPosition;
			}
			internal set
			{
				validGpsPosition = value;
			}
		}

        /// <summary>
        /// Gets the latitude of the current position.
        /// </summary>
		public Latitude Latitude
		{
			get
			{
				DecodeMessage();
				return latitude;
			}
			internal set
			{
				latitude = value;
			}
		}

        /// <summary>
        /// Gets the longitude of the current position.
        /// </summary>
		public Longitude Longitude
		{
			get
			{
				DecodeMessage();
				return longitude;
			}
			internal set
			{
				longitude = value;
			}
		}

        /// <summary>
        /// Identifies a message.
        /// </summary>
        /// <param name="manager">Hierarchy manager containing this message.</param>
        /// <param name="cursor">The cursor for the message.</param>
        /// <param name="data">Frame</param>
        /// <param name="context">MessageIdentificationContext</param>
        /// <returns>Message. null if the message could not be identified.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorCurrentLocationRequestResponse));
        }

        /// <summary>
        /// Creates a new instance of the RendalorCurrentLocationRequestResponse class with the specified parameters
        /// </summary>
        /// <param name="identity">MessageIndetity</param>
        /// <param name="data">Frame</param>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new RendalorCurrentLocationRequestResponse(identity, data);
        }

        /// <summary>
        /// Message has not yet been decoded.  Decode it now.
        /// </summary>
        /// <param name="frame"></param>
        /// <param name="cursor"></param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);

            // The flag is reset first so that it stays false on every path where an argument is
            // missing or a conversion returns null.
            IsValid = false;

            // Both arguments are read before either is checked. The cursor therefore always moves
            // past the longitude slot, even when the latitude is absent.
            byte[] latitudeField = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] longitudeField = MessageParser.GetNextArgument(frame.Data, cursor);

            if (latitudeField != null)
            {
                if (longitudeField != null)
                {
                    // Each coordinate is assigned even if the other one fails to convert. A
                    // non-null Latitude or Longitude does not prove the fix is usable, so check
                    // IsValid.
                    latitude = MessageParser.ToLatitude(latitudeField);
                    longitude = MessageParser.ToLongitude(longitudeField);
                    if (latitude != null)
                    {
                        if (longitude != null)
                        {
                            // The position is valid only when both arguments are present and both
                            // convert to non-null values.
                            IsValid = true;
                        }
                    }
                }
            }
        }

    }
}
