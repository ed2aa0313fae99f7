using System;
using System.Collections.Generic;

using NORRIRA.Core.Trace;

using NORRIRA.DataModel;

using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Equipment.PCTEL.Application.Response.Status;


using PCTELCodes=NORRIRA.Common.LANSARO.Codes;

namespace NORRIRA.Equipment.PCTEL.Application
{
	/// <summary>
	/// This class defines a messages in Preamble Format B.
	/// </summary>
	[Serializable]
    [CLSCompliant(false)]
	public abstract class EnhancedMessage : Message, IStatus, IOperationCode
	{
		#region Private Members

		/// <summary>
		/// The Status container for this message.
		/// </summary>
		private ShortField m_status;

		/// <summary>
		/// The length of this message.
		/// </summary>
		private ShortField m_messageLength;

		/// <summary>
		/// The Elements for this message.
		/// </summary>
		private Dictionary<ushort, Element> m_elements;

		#endregion

		#region Properties

		/// <summary>
		/// Returns the actual state (<see cref="ChannelOrFrequencyOrCodeChannelOrPilotNumber"/>) of this message.
		/// The status value is combined with the <see cref="Container"/>, to determine exactly
		/// what this message conveys.
		/// </summary>
		public ChannelOrFrequencyOrCodeChannelOrPilotNumber ChannelOrFrequencyOrCodeChannelOrPilotNumber
		{
			get
			{
				return (ChannelOrFrequencyOrCodeChannelOrPilotNumber)Status;
			}
			protected set
			{
				Status = (short)value;
			}
		}

		/// <summary>
		/// Gets the <see cref="Response.Status.Layer3Message"/> for this message instance.
		/// </summary>
		public Layer3Message Layer3Message
		{
			get { return (Layer3Message)Status; }
			protected set { Status = (short)value; }
		}

		/// <summary>
		/// Gets the <see cref="PCTELCodes.MessageStatus"/> for this message instance.
		/// </summary>
		public PCTELCodes.MessageStatus MessageStatus
		{
			get { return (PCTELCodes.MessageStatus)Status; }
			protected set { Status = (short)value; }
		}

		/// <summary>
		/// Gets the <see cref="IStatus"/> object for this message.
		/// </summary>
		public Container Container
		{
			get { return new Container(Status); }
		}

		/// <summary>
		/// Gets the MessageLength for this message.
		/// </summary>
		public short MessageLength
		{
			get { return m_messageLength.Value; }
			private set { m_messageLength.Value = value; }
		}

		/// <summary>
		/// Returns an IEnumerable implementation which enables enumerating over the 
		/// Message Elements of this Message.
		/// </summary>
		public IEnumerable<Element> Elements
		{
			get { return m_elements.Values; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Gets the element identified by <paramref name="identifier"/>.
		/// </summary>
		/// <param name="identifier">The identifier.</param>
		/// <returns></returns>
		public Element GetElement(ushort identifier)
		{
			Element retVal = null;

			if(m_elements.ContainsKey(identifier))
			{
				retVal = m_elements[identifier];
			}

			return retVal;
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Create an instance of this message using the specified value as an underlying byte array.
		/// </summary>
		/// <param name="value">The byte array which will be given to the base in order to create an instance of this message.</param>
		/// <param name="size">The size (in bytes) of the given <paramref name="value"/>.</param>
		/// <param name="direction">The direction (<see cref="MessageBase.Direction"/>) of this
		/// message instance.
		/// </param>
		/// <exception cref="global::System.ArgumentOutOfRangeException">
		/// A <see cref="global::System.ArgumentOutOfRangeException"/> is thrown when the <paramref name="size"/> is less the the size of the header.
		/// </exception>
		protected EnhancedMessage(byte[] value, int size, Direction direction)
            :
            base(value, size, direction)
		{
			m_elements = new Dictionary<ushort,Element>();

			SetupFields();
		}

		/// <summary>
		/// Create a new instance of an EnhancedMessage with the specified size and direction.
		/// </summary>
		/// <param name="size">The size (in bytes) of this instance.</param>
		/// <param name="direction">The direction of this instance.</param>
		internal protected EnhancedMessage(int size, ushort code, Direction direction)
            :
            base(EnhancedMessage.SizeOfFields + size, code, direction)
		{
			// Mended: the new message had neither its status and length fields nor its element table, so no request
			// could hold an element; size is that of its elements.
			m_elements = new Dictionary<ushort,Element>();

			SetupFields();

			MessageLength = (short)Length;
		}

		/// <summary>
		/// Adds a new element to a message being built: its identifier field, then the element's own fields, made by
		/// <paramref name="create"/> (written: the requests build their elements with it).
		/// </summary>
		internal protected TElement AppendElement<TElement>(ushort identifier, short length, Func<UShortField, TElement> create)
			where TElement : Element
		{
			var field = new UShortField(this);
			field.Value = identifier;

			TElement element = create(field);
			element.Length = length;
			AddElement(element);

			return element;
		}

		#endregion

		#region Private Helpers

		/// <summary>
		/// The status value for this message.
		/// </summary>
		protected Int16 Status
		{
			get { return m_status.Value; }
			set { m_status.Value = value; }
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Adds the element to the message container.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <returns></returns>
		protected bool AddElement(Element element)
		{
			bool retVal = false;

			if(!m_elements.ContainsKey(element.Identifier))
			{
				m_elements.Add(element.Identifier, element);

				retVal = true;
			}

			return retVal;
		}

		#region size properties

		/// <summary>
		/// The size (in bytes) of the an EnhancedMessage.
		/// </summary>
		protected static int SizeOfFields
		{
			get { return 3 * ShortField.SizeOf; }
		}

		#endregion

		/// <summary>
		/// Creates a list of Elements (<see cref="Element"/>), based on the number of bytes 
		/// contained in the Message (this).
		/// </summary>
		internal void SetupElements()
		{
			short remainingBytes = (short)(this.MessageLength - (Message.SizeOfFields + EnhancedMessage.SizeOfFields));

			while(remainingBytes > 0)
			{
				UShortField field = new UShortField(this);

				Element element = CreateElement(field);

                
                
				if(element != null)
				{
					remainingBytes -= element.TotalLength;
					
					AddElement(element);

					if(element.IsLast)
					{
						break;
					}
				}
				else
				{
					Tracer.Write(TraceCategory.General, TraceEventType.Error, ApiDevices.gnga8s.qfuvok("", 46179),
						field.Value);

					break;
				}
			}
		}

		#endregion

		#region Abstract Methods

		/// <summary>
		/// Returns the correct Element instance based on the unsigned short value
		/// passed, which is normally extracted from the first two bytes of every element.
		/// </summary>
		/// <param name="identifier">The element identifier which will be used to create an element.</param>
		/// <returns>
		/// A <see cref="Element"/> instance.
		/// </returns>
		protected abstract Element CreateElement(UShortField identifier);

		#endregion

		#region Setup

		/// <summary>
		/// Flags the member fields of this class as DataFrameField instances.
		/// </summary>
		/// <remarks>
		/// For the ApplicationProtocol.Message class, SetupFields flags:
		///		::StatusField:: m_status, 
		///		::ShortField:: ,
		///		::ShortField:: m_messageLength;
		/// </remarks>
		private void SetupFields()
		{
			m_status = new ShortField(this);

			new ShortField(this);

			m_messageLength = new ShortField(this);
		}

		#endregion
	}
}
