namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

/// <summary>
/// FTP Data content header.
///  This class has been implemented to allow paging of the FTP data. 
///  Multiple instances can be defined in the frame Ie Injectors to extract
///  the content for the FTP data. Only one instance however can be defined
///  per datagram type. In other words you can only assign one instance in a 
///  injector to go over a particular 'big' octet group.
/// </summary>
[Serializable ]
[GeneratedCode("EMPSL", "2.0 (C#.NET)" ) ]
public class IeFTPDataHeader
{
	private ReadOnlyCollection<byte> m_ftpData;

	/// <summary>
	/// Size.min: 0 octet(s)
	/// Size.max: 65 octet(s) 
	/// </summary>
	public ReadOnlyCollection<byte> FtpData
	{ 
		get
		{
			if (m_ftpData == null)
			{
				m_ftpData = new ReadOnlyCollection<byte>(new List<byte>());
			}
			return m_ftpData;
		}
		internal set {
			 m_ftpData = value; }
	}

	public void Decode( DataFrame frame, Cursor cursor, DecoderContext context)
	{
		int num = 0;
		List<byte> list = new List<byte>(65);
		while (num < 65 && cursor.BitsLeft >= 8)
		{
			list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			num++;
		}
		FtpData = new ReadOnlyCollection<byte>(list);
	}
}
}
