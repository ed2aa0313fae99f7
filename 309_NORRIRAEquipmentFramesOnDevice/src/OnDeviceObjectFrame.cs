/*
 * Base for on-device frames that puts one byte, the service instance identity, ahead of a
 * subclass's own fields. AqmMosFrame calls Serialize and Deserialize here first, so this byte
 * leads the stream, and it adds its size to this SerializeSize.
 */
using System;
using System.IO;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.OnDevice.Properties;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.OnDevice
{
	public abstract class OnDeviceObjectFrame : ObjectFrame
	{
		private static readonly Version Version1P0;

		private byte _serviceInstanceIdentity;

		public byte ServiceInstanceIdentity
		{
			get
			{
				return _serviceInstanceIdentity;
			}
			protected set
			{
				_serviceInstanceIdentity = value;
			}
		}

		protected OnDeviceObjectFrame(ProducerIdentity producerIdentity, MessageIdentity messageIdentity, Version highestSupportedVersion)
			: base(producerIdentity, messageIdentity, highestSupportedVersion, 0)
		{
			ServiceInstanceIdentity = 0;
		}

		protected override void Deserialize(Stream input, Version serializedVersion)
		{
			BinaryReader binaryReader = new BinaryReader(input);
			// Only format 1.0 is accepted; any other version throws ArgumentOutOfRangeException
			// before anything is read.
			if (serializedVersion == Version1P0)
			{
				ServiceInstanceIdentity = binaryReader.ReadByte();
				return;
			}
			throw new ArgumentOutOfRangeException("serializedVersion", serializedVersion, Resources.SerializedVersionNotSupported);
		}

		protected override void Serialize(Stream output)
		{
			BinaryWriter binaryWriter = new BinaryWriter(output);
			binaryWriter.Write(ServiceInstanceIdentity);
		}

		protected override int SerializeSize
		{
			get
			{
				// Matches the single byte that Serialize writes.
				return 1;
			}
		}

		static OnDeviceObjectFrame()
		{
			Version1P0 = new Version(1, 0);
		}
	}
}
