namespace NORRIRA.Equipment.Frames.LANSARO.Items
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.IO;
	using System.Reflection;
	using System.Linq;

	using NORRIRA.DataModel;
	using NORRIRA.Equipment.Frames.LANSARO.Enums;
	using NORRIRA.Equipment.Frames.PCTEL.Enums;
	using NORRIRA.Equipment.Frames.PCTEL.Items;

	/// <summary>
	/// Identifies a Layer3 Message.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(false)]
	public class Layer3Message : SerializableItem
	{
		/// <summary>
		/// Stores the current version of the software.
		/// </summary>
		Version currentVersion;

		/// <summary>
		/// Stores the value of the <see cref="Layer3Message.MessageType"/> property.
		/// </summary>
		uint messageType;

		/// <summary>
		/// Stores the value of the <see cref="Layer3Message.Message"/> property.
		/// </summary>
		ReadOnlyCollection<byte> message;

		/// <summary>
		/// Initializes a new instance of the <see cref="Layer3Message"/> class.
		/// </summary>
		/// <param name="messageType">
		/// The message type.
		/// </param>
		/// <param name="message">
		/// A layer 3 message.
		/// </param>
		public Layer3Message(uint messageType, ReadOnlyCollection<byte> message)
		{
			// Set the version
			this.currentVersion = SerializeVersion.Version_1_0;

			this.MessageType = messageType;
			// The byte collection is stored as passed, and Serialize and SerializeSize read it
			// through the helper.
			this.Message = message;
		}

		/// <summary>
		/// Gets the message type.
		/// </summary>
		public uint MessageType
		{
			get
			{
				return this.messageType;
			}

			internal set
			{
				this.messageType = value;
			}
		}

		/// <summary>
		/// Gets the layer3 message data.
		/// </summary>
		public ReadOnlyCollection<byte> Message
		{
			get
			{
				return this.message;
			}

			internal set
			{
				this.message = value;
			}
		}

		/// <summary>
		/// Deserializes an object from the specified <paramref name="binaryReader"/>.
		/// </summary>
		/// <param name="binaryReader">
		/// The binary reader to read the object from.
		/// </param>
		/// <returns>
		/// The object that was deserialized.
		/// </returns>
		internal static Layer3Message Deserialize(BinaryReader binaryReader)
		{
			// Read the Version
			var deserializedMajor = binaryReader.ReadByte();
			var deserializedMinor = binaryReader.ReadByte();
			// The version is read first, and only version 1.0 or later carries the message type
			// and bytes.
			var deserializedVersion = new Version(deserializedMajor, deserializedMinor);

			// Default values
			var messageType = default(uint);
			// Below version 1.0 the message keeps type 0 and an empty byte list, and no further
			// bytes are read.
			var message = new List<byte>().AsReadOnly();

			// Check for valid versions 
			if (deserializedVersion >= SerializeVersion.Version_1_0)
			{
				// Deserialize the Measurement Type
				messageType = binaryReader.ReadUInt32();

				// Deserialize the Layer3 Message
				message = ObjectFrameSerializationHelper.DeserializeList(binaryReader, reader => binaryReader.ReadByte()).AsReadOnly();
			}

			// Construct the object to return
			var toReturn = new Layer3Message(messageType, message) { currentVersion = deserializedVersion };

			// The instance carries the read version, so Serialize writes the same version bytes
			// back.
			return toReturn;
		}

		/// <summary>
		/// Serializes the object using the specifed <paramref name="binaryWriter"/>. 
		/// </summary>
		/// <param name="binaryWriter">
		/// The binary writer that the object will write its data to.
		/// </param>
		internal override void Serialize(BinaryWriter binaryWriter)
		{
			// Serialize the version
			binaryWriter.Write((byte)this.currentVersion.Major);
			// Field order must match Deserialize: version, message type, then the byte list.
			binaryWriter.Write((byte)this.currentVersion.Minor);

			// Serialize the MessageType
			binaryWriter.Write(this.MessageType);

			// Serialize the Message
			ObjectFrameSerializationHelper.Serialize(binaryWriter, this.Message, (writer, item) => binaryWriter.Write(item));
		}

		/// <summary>
		/// Serializes the size of the object.
		/// </summary>
		/// <returns>
		/// The size of the object in bytes.
		/// </returns>
		internal override int SerializeSize()
		{
			// The total is 2 version bytes, plus a 4-byte type, plus 1 byte per message byte with
			// the helper's list overhead. For example, a 10-byte message gives 6 + 10 plus that
			// overhead.
			int returnValue = 0;

			// Serialize the Version 
			returnValue += 2;

			// Serialize the MessageType
			returnValue += 4;

			// Serialize the Message
			returnValue += ObjectFrameSerializationHelper.SerializeSize(this.Message, item => 1);

			// This must equal the number of bytes Serialize writes.
			return returnValue;
		}

		/// <summary>
		/// Converts the object into a string representation.
		/// </summary>
		/// <returns>
		/// The string that contains the object data.
		/// </returns>
		public override string ToString()
		{
			// Appends one "Name : value" line for each public getter, and Message prints through
			// the collection's own ToString.
			string returnValue = base.ToString();

			foreach (PropertyInfo i in this.GetType().GetProperties())
			{
				if (i.GetGetMethod().IsPublic)
				{
					{
						// Format according to property type
						var value = i.GetGetMethod().Invoke(this, null);
						returnValue += string.Format("{0} : {1}\r\n", i.Name, value != null ? value.ToString() : "(null)");
					}
				}
			}

			return returnValue;
		}
	}
}
