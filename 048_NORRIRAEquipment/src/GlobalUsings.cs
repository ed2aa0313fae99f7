// Written: the part's files are one code base whose namespaces stand under two names (NORRIRA.Equipment.EMP.* and
// NORRIRA.Equipment.MIVOTO.*, same sub-namespaces); a file of one tree uses the other tree's types by their simple names.
// These usings join the two trees for every file (no type name stands in both).
global using NORRIRA.Equipment.EMP.AT;
global using NORRIRA.Equipment.EMP.Configuration;
global using NORRIRA.Equipment.EMP.DebugMux;
global using NORRIRA.Equipment.EMP.PrintServer;
global using NORRIRA.Equipment.EMP.Products;
global using NORRIRA.Equipment.EMP.Properties;
global using NORRIRA.Equipment.EMP.Settings.PropertyItem;
global using NORRIRA.Equipment.EMP.TVP.Actions;
global using NORRIRA.Equipment.EMP.TVP.Additions;
global using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
global using NORRIRA.Equipment.EMP.TVP.CommonControl;
global using NORRIRA.Equipment.EMP.TVP.Enums;
global using NORRIRA.Equipment.EMP.TVP.Frames.CommandAck;
global using NORRIRA.Equipment.EMP.TVP.Frames.CommandReq;
global using NORRIRA.Equipment.EMP.TVP.Frames.TagAndValue;
global using NORRIRA.Equipment.EMP.TVP.Frames;
global using NORRIRA.Equipment.EMP.TVP.Services;
global using NORRIRA.Equipment.EMP.Settings;
global using NORRIRA.Equipment.EMP.TVP;
global using NORRIRA.Equipment.EMP;
global using NORRIRA.Equipment.MIVOTO.AT;
global using NORRIRA.Equipment.MIVOTO.DebugMux;
global using NORRIRA.Equipment.MIVOTO.InteractiveDebug.Actions;
global using NORRIRA.Equipment.MIVOTO.InteractiveDebug.Additions;
global using NORRIRA.Equipment.MIVOTO.InteractiveDebug;
global using NORRIRA.Equipment.MIVOTO.PrintServer;
global using NORRIRA.Equipment.MIVOTO.Products;
global using NORRIRA.Equipment.MIVOTO.Properties;
global using NORRIRA.Equipment.MIVOTO.Settings.PropertyItem;
global using NORRIRA.Equipment.MIVOTO.TVP.Actions;
global using NORRIRA.Equipment.MIVOTO.TVP.Additions;
global using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;
global using NORRIRA.Equipment.MIVOTO.TVP.CommonControl;
global using NORRIRA.Equipment.MIVOTO.TVP.Enums;
global using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
global using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq;
global using NORRIRA.Equipment.MIVOTO.TVP.Frames.TagAndValue;
global using NORRIRA.Equipment.MIVOTO.TVP.Frames;
global using NORRIRA.Equipment.MIVOTO.TVP.Services;
global using NORRIRA.Equipment.MIVOTO.TVP.Utility;
global using NORRIRA.Equipment.MIVOTO.Settings;
global using NORRIRA.Equipment.MIVOTO.TVP;
global using NORRIRA.Equipment.MIVOTO;

// The same types under the other tree's names (callers of one tree name them as the other tree declares them).
global using EmpPlatformVersion = NORRIRA.Equipment.MIVOTO.MivotoPlatformVersion;
global using MivotoAtSupervisor = NORRIRA.Equipment.EMP.EmpAtSupervisor;
global using MivotoAtHandler = NORRIRA.Equipment.EMP.AT.EmpAtHandler;
global using MIVOTOSettings = NORRIRA.Equipment.EMP.Settings.EMPSettings;
global using EmpSettingsBase = NORRIRA.Equipment.MIVOTO.Settings.MivotoSettingsBase;
// The result an ack carries (FunctionReturnStatus) under the names its callers give it.
global using TvpCommandAckResult = NORRIRA.Equipment.MIVOTO.TVP.Enums.FunctionReturnStatus;
global using TvpCommandSetProbeModeResult = NORRIRA.Equipment.MIVOTO.TVP.Enums.FunctionReturnStatus;
global using TvpCommandExecuteTestCodeResult = NORRIRA.Equipment.MIVOTO.TVP.Enums.FunctionReturnStatus;
global using TvpCommandResult = NORRIRA.Equipment.MIVOTO.TVP.Enums.FunctionReturnStatus;
// A common control's result (CCResultCode) under the names its callers give it.
global using CommonControlResult = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CCResultCode;
global using ResultCode = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CCResultCode;
global using OperationResult = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CCResultCode;
global using OperationResultType = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CCResultCode;
global using CommonResult = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CCResultCode;
// The channel base and the equipment monitor under the EMP names their callers give them.
global using EMPChannel = NORRIRA.Equipment.MIVOTO.MIVOTOChannel;
global using MIVOTODescriptor = NORRIRA.Equipment.EMP.EMPDescriptor;
global using MivotoStatusProbeSettings = NORRIRA.Equipment.EMP.Settings.EmpStatusProbeSettings;
global using MivotoEquipmentMonitor = NORRIRA.Equipment.EMP.EmpEquipmentMonitor;
global using CASResult = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CCResultCode;
global using EquipmentRequestResult = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.CCResultCode;
global using MultimediaIEI = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.MultimediaAudioProfileFileIEI;
global using UasMessageIE = NORRIRA.Equipment.EMP.TVP.CommonControl.Enums.UasMessageControlIEI;
global using NORRIRA.Equipment.MIVOTO.TvpAT;
