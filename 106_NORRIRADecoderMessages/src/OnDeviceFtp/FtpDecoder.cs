/*
 * Decodes two on-device FTP messages from a binary frame: a download log report and a download
 * start request. Each class is tied to its parent message type by attributes with a two-byte key.
 * The framework builds an instance through the static IdentifyMessage and CreateMessage methods,
 * and DecodeMessage then fills the properties. DecodeMessage reads fields in a fixed sequence
 * through one shared cursor, after the base class has decoded from that same cursor. Each optional
 * UTF-8 string is decoded only when the length field just before it is nonzero.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
/// <summary>
/// Registered under OnDeviceFtpMessage with the key bytes 16, 4, while the start request below uses
/// 16, 1, so the second byte selects between the two classes.
/// </summary>
[Serializable, DisplayName("FTP Download Log Report"), MessagePath("Mode Reports;OnDevice;FTP"), ParentMessage(new byte[]{ 16, 4 } , typeof(global::NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpMessage)), MessageAttribute(MessageIdentity.OnDeviceFtpDownloadLogReport), GeneratedCode("EMPSL", "2.0 (C#.NET)")]public class OnDeviceFtpDownloadLogReport : OnDeviceFtpMessage
{
private long id;
private global::NORRIRA.Decoder.Messages.OnDeviceFtp.FtpStatus downloadStatus;
private long totalBytes;
private long downloadTime;
private global::NORRIRA.Decoder.Messages.OnDeviceFtp.FtpServiceErrorCause errorCode;
// Acts only as a presence flag for optionalErrorDetails, which stays null when this is zero.
private byte errorDetailsLength;
private global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalErrorDetails;

// Ignores the cursor and context and always yields an instance of this class, so choosing between
// sibling types is left to the parent key in the attributes.
protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
{
return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadLogReport));
}

// The new instance holds only identity and frame, and every property keeps its default until
// DecodeMessage runs.
protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
{
return new global::NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadLogReport(identity, data);
}

protected OnDeviceFtpDownloadLogReport(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
{
}

public long Id
{
get
{
return id;
}

internal set
{
id = value;
}
}

public global::NORRIRA.Decoder.Messages.OnDeviceFtp.FtpStatus DownloadStatus
{
get
{
return downloadStatus;
}

internal set
{
downloadStatus = value;
}
}

public long TotalBytes
{
get
{
return totalBytes;
}

internal set
{
totalBytes = value;
}
}

public long DownloadTime
{
get
{
return downloadTime;
}

internal set
{
downloadTime = value;
}
}

public global::NORRIRA.Decoder.Messages.OnDeviceFtp.FtpServiceErrorCause ErrorCode
{
get
{
return errorCode;
}

internal set
{
errorCode = value;
}
}

public byte ErrorDetailsLength
{
get
{
return errorDetailsLength;
}

internal set
{
errorDetailsLength = value;
}
}

public global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalErrorDetails
{
get
{
return optionalErrorDetails;
}

internal set
{
optionalErrorDetails = value;
}
}

// Order matters because every read takes the shared cursor, so reordering these statements changes
// which bytes land in which property.
protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
base.DecodeMessage(frame, cursor, context);
Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
// The status is read as a big-endian UInt32 with an extra argument of 8, while the 64-bit fields
// around it are little-endian. The cast to FtpStatus keeps the number even when the enum has no
// member for it.
int status = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
DownloadStatus = ((global::NORRIRA.Decoder.Messages.OnDeviceFtp.FtpStatus)status);
// TotalBytes and DownloadTime are signed 64-bit values read straight after the status, with no
// range check.
TotalBytes = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
DownloadTime = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
// Read the same way as the status, and a value with no FtpServiceErrorCause member is kept as a
// raw number.
int errorCause = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
ErrorCode = ((global::NORRIRA.Decoder.Messages.OnDeviceFtp.FtpServiceErrorCause)errorCause);
ErrorDetailsLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
// A byte can't be negative, so this test is true only for zero. In that case decoding stops and
// OptionalErrorDetails stays null.
if (ErrorDetailsLength <= 0)
{
return;
}
// ErrorDetailsLength isn't passed in, so the string's own Decode decides how many bytes it
// consumes. A length of 5, for example, only turns the read on and doesn't limit it to 5 bytes.
global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated errorDetails = new global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated();
errorDetails.Decode(frame, cursor, context);
OptionalErrorDetails = errorDetails;
}
}
/// <summary>
/// Same identification and creation pattern as the log report, under the parent key 16, 1.
/// </summary>
[Serializable, ParentMessage(new byte[]{ 16, 1 } , typeof(global::NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpMessage)), DisplayName("FTP Download Start Request"), MessagePath("Mode Reports;OnDevice;FTP"), MessageAttribute(MessageIdentity.OnDeviceFtpDownloadStartRequest), GeneratedCode("EMPSL", "2.0 (C#.NET)")]public class OnDeviceFtpDownloadStartRequest : OnDeviceFtpMessage
{
// Each of the three length fields gates the string that follows it, and a zero leaves that string
// property null.
private ushort sourceFileLength;
private global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalSourceFile;
private ushort targetFileLength;
private global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalTargetFile;
private byte ftpMode;
private ushort localDataPort;
private ushort accountLength;
private global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated optionalAccount;
private uint maximumTransferDuration;
private uint maximumNetworkIdleTime;

protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
{
return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadStartRequest));
}

protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
{
return new global::NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpDownloadStartRequest(identity, data);
}

protected OnDeviceFtpDownloadStartRequest(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : base(identity, data)
{
}

public ushort SourceFileLength
{
get
{
return sourceFileLength;
}

internal set
{
sourceFileLength = value;
}
}

public global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalSourceFile
{
get
{
return optionalSourceFile;
}

internal set
{
optionalSourceFile = value;
}
}

public ushort TargetFileLength
{
get
{
return targetFileLength;
}

internal set
{
targetFileLength = value;
}
}

public global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalTargetFile
{
get
{
return optionalTargetFile;
}

internal set
{
optionalTargetFile = value;
}
}

public byte FtpMode
{
get
{
return ftpMode;
}

internal set
{
ftpMode = value;
}
}

public ushort LocalDataPort
{
get
{
return localDataPort;
}

internal set
{
localDataPort = value;
}
}

public ushort AccountLength
{
get
{
return accountLength;
}

internal set
{
accountLength = value;
}
}

public global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated OptionalAccount
{
get
{
return optionalAccount;
}

internal set
{
optionalAccount = value;
}
}

public uint MaximumTransferDuration
{
get
{
return maximumTransferDuration;
}

internal set
{
maximumTransferDuration = value;
}
}

public uint MaximumNetworkIdleTime
{
get
{
return maximumNetworkIdleTime;
}

internal set
{
maximumNetworkIdleTime = value;
}
}

protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
base.DecodeMessage(frame, cursor, context);
// All fields in this message are little-endian, unlike the big-endian status and error fields of
// the log report.
SourceFileLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
// When the length is zero, no string bytes are consumed and the target length is read next. A
// length of 12, for example, triggers a string decode whose extent comes from the string decoder,
// not from the 12.
if (SourceFileLength > 0)
{
global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated sourceFile = new global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated();
sourceFile.Decode(frame, cursor, context);
OptionalSourceFile = sourceFile;
}
TargetFileLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
if (TargetFileLength > 0)
{
global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated targetFile = new global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated();
targetFile.Decode(frame, cursor, context);
OptionalTargetFile = targetFile;
}
// A single byte, so byte order doesn't matter here; then a 16-bit local data port.
FtpMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
LocalDataPort = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
AccountLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
// The account is handled like the file names, with a 16-bit length that only switches the decode
// on or off.
if (AccountLength > 0)
{
global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated account = new global::NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringNullTerminated();
account.Decode(frame, cursor, context);
OptionalAccount = account;
}
// These two 32-bit limits are always read, whether or not any optional string came before them, so
// they sit wherever the cursor ends up after the strings.
MaximumTransferDuration = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
MaximumNetworkIdleTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
}
}
}
