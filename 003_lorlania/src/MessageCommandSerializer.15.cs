public sealed partial class MessageCommand : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one Message as protocol-buffer fields 1 to 4 in ascending order, then any extension
    /// data. Fields holding their default (uid 0, EntryPoint, null or empty type, null body) are
    /// left out entirely, so an all-default message writes only its extension data.
    /// </summary>
    private static void Write(lorlania.Message a, ProtoBuf.ProtoWriter b)
    {
        // The type must match exactly, so a subclass instance throws instead of being written as a
        // plain Message. Writing it as a Message would silently drop any fields the subclass adds.
        if (a.GetType() != typeof(lorlania.Message))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(lorlania.Message), a.GetType());
        int num = a.uid;
        // A uid of 0 is omitted, and a reader sees the missing field 1 as 0. A negative uid is
        // still written. As a varint int32 it takes ten bytes, because the value is sign-extended
        // to 64 bits.
        if (num != 0)
        {
            // Field 1 with varint wire type gives the tag byte 0x08, because (1 << 3) | 0 = 8.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            // Values from 0 to 127 take a single byte, for example 300 takes two bytes, 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        lorlania.ServiceEnum val1 = a.serviceName;
        // EntryPoint is never written, so a missing field 2 is the only way EntryPoint reaches a
        // reader. A reader must map absence to EntryPoint. Moving this check would change which
        // member is implied by an empty field.
        if (val1 != lorlania.ServiceEnum.EntryPoint)
        {
            // The field header is already in the stream before the switch runs. If the value then
            // turns out to be unknown, the exception leaves a header with no value after it.
            // Output written up to that point is incomplete and cannot be decoded as a message.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            // Each member is mapped to a fixed wire number here, so the number sent is this table
            // and not the member's underlying C# value. The numbers run from 1 to 162 in
            // declaration order, for example Provider_Station is sent as 2 and PierService as 162.
            // A member added to ServiceEnum without its own case falls to the default branch and
            // throws. Renumbering a case changes what peers decode.
            switch (val1)
            {
            case lorlania.ServiceEnum.EntryPoint:
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
                break;
            case lorlania.ServiceEnum.Provider_Station:
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
                break;
            case lorlania.ServiceEnum.Provider_Client:
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
                break;
            case lorlania.ServiceEnum.CmdReplyService:
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
                break;
            case lorlania.ServiceEnum.RemiApp:
                ProtoBuf.ProtoWriter.WriteInt32(5, b);
                break;
            case lorlania.ServiceEnum.ReceiverStreamer:
                // Wire numbers up to 127 fit in one varint byte. From MullahService (128) on they
                // take two, for example 162 is sent as the bytes 0xA2 0x01.
                ProtoBuf.ProtoWriter.WriteInt32(6, b);
                break;
            case lorlania.ServiceEnum.ScreenCaster:
                ProtoBuf.ProtoWriter.WriteInt32(7, b);
                break;
            case lorlania.ServiceEnum.GpsReceiver:
                ProtoBuf.ProtoWriter.WriteInt32(8, b);
                break;
            case lorlania.ServiceEnum.DetourService:
                ProtoBuf.ProtoWriter.WriteInt32(9, b);
                break;
            case lorlania.ServiceEnum.EchoDefaultServiceTo:
                ProtoBuf.ProtoWriter.WriteInt32(10, b);
                break;
            case lorlania.ServiceEnum.EchoDefaultServiceFrom:
                ProtoBuf.ProtoWriter.WriteInt32(11, b);
                break;
            case lorlania.ServiceEnum.DefaultService:
                ProtoBuf.ProtoWriter.WriteInt32(12, b);
                break;
            case lorlania.ServiceEnum.ShellService:
                ProtoBuf.ProtoWriter.WriteInt32(13, b);
                break;
            case lorlania.ServiceEnum.RspShellService:
                ProtoBuf.ProtoWriter.WriteInt32(14, b);
                break;
            case lorlania.ServiceEnum.PsedOsImageMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(15, b);
                break;
            case lorlania.ServiceEnum.Provider_StreamingSensor:
                ProtoBuf.ProtoWriter.WriteInt32(16, b);
                break;
            case lorlania.ServiceEnum.Provider_DataLogger:
                ProtoBuf.ProtoWriter.WriteInt32(17, b);
                break;
            case lorlania.ServiceEnum.Provider_ConsoleRedirect:
                ProtoBuf.ProtoWriter.WriteInt32(18, b);
                break;
            case lorlania.ServiceEnum.Provider_FileTransfer:
                ProtoBuf.ProtoWriter.WriteInt32(19, b);
                break;
            case lorlania.ServiceEnum.Provider_FileTransferXD:
                ProtoBuf.ProtoWriter.WriteInt32(20, b);
                break;
            case lorlania.ServiceEnum.Provider_PedPairing:
                ProtoBuf.ProtoWriter.WriteInt32(21, b);
                break;
            case lorlania.ServiceEnum.Provider_PedStateManagement:
                ProtoBuf.ProtoWriter.WriteInt32(22, b);
                break;
            case lorlania.ServiceEnum.Provider_XMLConfiguration:
                ProtoBuf.ProtoWriter.WriteInt32(23, b);
                break;
            case lorlania.ServiceEnum.Provider_PedDelegation:
                ProtoBuf.ProtoWriter.WriteInt32(24, b);
                break;
            case lorlania.ServiceEnum.Provider_Detour:
                ProtoBuf.ProtoWriter.WriteInt32(25, b);
                break;
            case lorlania.ServiceEnum.Provider_PedEvent:
                ProtoBuf.ProtoWriter.WriteInt32(26, b);
                break;
            case lorlania.ServiceEnum.Provider_PedMaintModeMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(27, b);
                break;
            case lorlania.ServiceEnum.Provider_PedSepBootConfigMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(28, b);
                break;
            case lorlania.ServiceEnum.Provider_PedSRecMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(29, b);
                break;
            case lorlania.ServiceEnum.Provider_PedTaskSvcMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(30, b);
                break;
            case lorlania.ServiceEnum.Provider_PedDeviceInformationMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(31, b);
                break;
            case lorlania.ServiceEnum.Provider_ExternalPlugInMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(32, b);
                break;
            case lorlania.ServiceEnum.Provider_ApexEvent:
                ProtoBuf.ProtoWriter.WriteInt32(33, b);
                break;
            case lorlania.ServiceEnum.Provider_ProfileMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(34, b);
                break;
            case lorlania.ServiceEnum.Provider_ExtensionTempMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(35, b);
                break;
            case lorlania.ServiceEnum.Provider_ExtensionQMMsgMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(36, b);
                break;
            case lorlania.ServiceEnum.Provider_ExtensionQMSetMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(37, b);
                break;
            case lorlania.ServiceEnum.Provider_CompactPKI:
                ProtoBuf.ProtoWriter.WriteInt32(38, b);
                break;
            case lorlania.ServiceEnum.Provider_Reset:
                ProtoBuf.ProtoWriter.WriteInt32(39, b);
                break;
            case lorlania.ServiceEnum.Provider_RecoveryMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(40, b);
                break;
            case lorlania.ServiceEnum.Provider_ExtensionMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(41, b);
                break;
            case lorlania.ServiceEnum.Provider_AgenticRecovery:
                ProtoBuf.ProtoWriter.WriteInt32(42, b);
                break;
            case lorlania.ServiceEnum.Provider_NotificationSink:
                ProtoBuf.ProtoWriter.WriteInt32(43, b);
                break;
            case lorlania.ServiceEnum.Provider_WirelessScan:
                ProtoBuf.ProtoWriter.WriteInt32(44, b);
                break;
            case lorlania.ServiceEnum.Provider_PedPkiMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(45, b);
                break;
            case lorlania.ServiceEnum.Provider_AccessoryDevice:
                ProtoBuf.ProtoWriter.WriteInt32(46, b);
                break;
            case lorlania.ServiceEnum.Provider_SynchronizationService:
                ProtoBuf.ProtoWriter.WriteInt32(47, b);
                break;
            case lorlania.ServiceEnum.Provider_OsImageMessage:
                ProtoBuf.ProtoWriter.WriteInt32(48, b);
                break;
            case lorlania.ServiceEnum.Provider_PedOsImageMessage:
                ProtoBuf.ProtoWriter.WriteInt32(49, b);
                break;
            case lorlania.ServiceEnum.Provider_ControlApp:
                ProtoBuf.ProtoWriter.WriteInt32(50, b);
                break;
            case lorlania.ServiceEnum.Provider_Maum:
                ProtoBuf.ProtoWriter.WriteInt32(51, b);
                break;
            case lorlania.ServiceEnum.MBDMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(52, b);
                break;
            case lorlania.ServiceEnum.Provider_PedMBDMessage:
                ProtoBuf.ProtoWriter.WriteInt32(53, b);
                break;
            case lorlania.ServiceEnum.Provider_Authentication:
                ProtoBuf.ProtoWriter.WriteInt32(54, b);
                break;
            case lorlania.ServiceEnum.AuthenticationMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(55, b);
                break;
            case lorlania.ServiceEnum.Provider_SecurityManagement:
                ProtoBuf.ProtoWriter.WriteInt32(56, b);
                break;
            case lorlania.ServiceEnum.SecurityManagementMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(57, b);
                break;
            case lorlania.ServiceEnum.APEDServiceMessage:
                ProtoBuf.ProtoWriter.WriteInt32(58, b);
                break;
            case lorlania.ServiceEnum.Provider_APEDMessage:
                ProtoBuf.ProtoWriter.WriteInt32(59, b);
                break;
            case lorlania.ServiceEnum.Provider_PostTransaction:
                ProtoBuf.ProtoWriter.WriteInt32(60, b);
                break;
            case lorlania.ServiceEnum.Provider_Debit:
                ProtoBuf.ProtoWriter.WriteInt32(61, b);
                break;
            case lorlania.ServiceEnum.Provider_WifiScanner:
                ProtoBuf.ProtoWriter.WriteInt32(62, b);
                break;
            case lorlania.ServiceEnum.Provider_EmvMaintenanceService:
                ProtoBuf.ProtoWriter.WriteInt32(63, b);
                break;
            case lorlania.ServiceEnum.Provider_KeyAdministrationService:
                ProtoBuf.ProtoWriter.WriteInt32(64, b);
                break;
            case lorlania.ServiceEnum.Provider_PanEntryService:
                ProtoBuf.ProtoWriter.WriteInt32(65, b);
                break;
            case lorlania.ServiceEnum.Provider_PrepayPhoneQuickChipServices:
                ProtoBuf.ProtoWriter.WriteInt32(66, b);
                break;
            case lorlania.ServiceEnum.EmvPrepayMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(67, b);
                break;
            case lorlania.ServiceEnum.PrepayPhoneQuickChipMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(68, b);
                break;
            case lorlania.ServiceEnum.Provider_SysMonMessages:
                ProtoBuf.ProtoWriter.WriteInt32(69, b);
                break;
            case lorlania.ServiceEnum.Provider_OpenProtocolService:
                ProtoBuf.ProtoWriter.WriteInt32(70, b);
                break;
            case lorlania.ServiceEnum.AutomationMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(71, b);
                break;
            case lorlania.ServiceEnum.Provider_ClerkMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(72, b);
                break;
            case lorlania.ServiceEnum.ClerkMgmtMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(73, b);
                break;
            case lorlania.ServiceEnum.Provider_PedLogFile:
                ProtoBuf.ProtoWriter.WriteInt32(74, b);
                break;
            case lorlania.ServiceEnum.Provider_PCIOpts:
                ProtoBuf.ProtoWriter.WriteInt32(75, b);
                break;
            case lorlania.ServiceEnum.PCIService:
                ProtoBuf.ProtoWriter.WriteInt32(76, b);
                break;
            case lorlania.ServiceEnum.Provider_PedParamMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(77, b);
                break;
            case lorlania.ServiceEnum.Provider_PedSessionMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(78, b);
                break;
            case lorlania.ServiceEnum.Provider_OsDownload:
                ProtoBuf.ProtoWriter.WriteInt32(79, b);
                break;
            case lorlania.ServiceEnum.Provider_PedRegisterPassword:
                ProtoBuf.ProtoWriter.WriteInt32(80, b);
                break;
            case lorlania.ServiceEnum.Provider_PedUnlockPassword:
                ProtoBuf.ProtoWriter.WriteInt32(81, b);
                break;
            case lorlania.ServiceEnum.Provider_PedEnterMessage:
                ProtoBuf.ProtoWriter.WriteInt32(82, b);
                break;
            case lorlania.ServiceEnum.Provider_PedServiceMenuMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(83, b);
                break;
            case lorlania.ServiceEnum.Provider_PedCertKeyMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(84, b);
                break;
            case lorlania.ServiceEnum.Provider_Twister:
                ProtoBuf.ProtoWriter.WriteInt32(85, b);
                break;
            case lorlania.ServiceEnum.Provider_PedMMCMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(86, b);
                break;
            case lorlania.ServiceEnum.Provider_PedApexDiagMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(87, b);
                break;
            case lorlania.ServiceEnum.Provider_CollectorMgmtXD:
                ProtoBuf.ProtoWriter.WriteInt32(88, b);
                break;
            case lorlania.ServiceEnum.Provider_BarcodeReader:
                ProtoBuf.ProtoWriter.WriteInt32(89, b);
                break;
            case lorlania.ServiceEnum.Provider_PedKBDMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(90, b);
                break;
            case lorlania.ServiceEnum.Provider_PedVoltageMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(91, b);
                break;
            case lorlania.ServiceEnum.Provider_NetworkStatus:
                ProtoBuf.ProtoWriter.WriteInt32(92, b);
                break;
            case lorlania.ServiceEnum.Provider_SecondaryNetworks:
                ProtoBuf.ProtoWriter.WriteInt32(93, b);
                break;
            case lorlania.ServiceEnum.Provider_PedTZM:
                ProtoBuf.ProtoWriter.WriteInt32(94, b);
                break;
            case lorlania.ServiceEnum.Provider_EMVScriptProcessing:
                ProtoBuf.ProtoWriter.WriteInt32(95, b);
                break;
            case lorlania.ServiceEnum.Provider_EMVScriptVariables:
                ProtoBuf.ProtoWriter.WriteInt32(96, b);
                break;
            case lorlania.ServiceEnum.Provider_EMVScriptTypes:
                ProtoBuf.ProtoWriter.WriteInt32(97, b);
                break;
            case lorlania.ServiceEnum.Provider_PedServiceKeyManagement:
                ProtoBuf.ProtoWriter.WriteInt32(98, b);
                break;
            case lorlania.ServiceEnum.Provider_SmartShieldMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(99, b);
                break;
            case lorlania.ServiceEnum.Provider_XpiModule:
                ProtoBuf.ProtoWriter.WriteInt32(100, b);
                break;
            case lorlania.ServiceEnum.Provider_PedVcmMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(101, b);
                break;
            case lorlania.ServiceEnum.Provider_PedXMLConfig:
                ProtoBuf.ProtoWriter.WriteInt32(102, b);
                break;
            case lorlania.ServiceEnum.Provider_PedFIPS_EDC:
                ProtoBuf.ProtoWriter.WriteInt32(103, b);
                break;
            case lorlania.ServiceEnum.Provider_PedFileSystem:
                ProtoBuf.ProtoWriter.WriteInt32(104, b);
                break;
            case lorlania.ServiceEnum.Provider_PedDiagnostics:
                ProtoBuf.ProtoWriter.WriteInt32(105, b);
                break;
            case lorlania.ServiceEnum.Provider_Trump:
                ProtoBuf.ProtoWriter.WriteInt32(106, b);
                break;
            case lorlania.ServiceEnum.Provider_PedFWBackup:
                ProtoBuf.ProtoWriter.WriteInt32(107, b);
                break;
            case lorlania.ServiceEnum.FWBackupMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(108, b);
                break;
            case lorlania.ServiceEnum.Provider_OEMEXTENSION:
                ProtoBuf.ProtoWriter.WriteInt32(109, b);
                break;
            case lorlania.ServiceEnum.Provider_PedSecure_LAN_Lib:
                ProtoBuf.ProtoWriter.WriteInt32(110, b);
                break;
            case lorlania.ServiceEnum.Provider_XF77:
                ProtoBuf.ProtoWriter.WriteInt32(111, b);
                break;
            case lorlania.ServiceEnum.Provider_SYSDEBUG:
                ProtoBuf.ProtoWriter.WriteInt32(112, b);
                break;
            case lorlania.ServiceEnum.SysDebugMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(113, b);
                break;
            case lorlania.ServiceEnum.MeapEntryMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(114, b);
                break;
            case lorlania.ServiceEnum.GenericMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(115, b);
                break;
            case lorlania.ServiceEnum.Provider_AccelDevice:
                ProtoBuf.ProtoWriter.WriteInt32(116, b);
                break;
            case lorlania.ServiceEnum.Provider_GLoggerService:
                ProtoBuf.ProtoWriter.WriteInt32(117, b);
                break;
            case lorlania.ServiceEnum.Provider_PedSecureCOMM:
                ProtoBuf.ProtoWriter.WriteInt32(118, b);
                break;
            case lorlania.ServiceEnum.Provider_PedUniformitarianMgmt:
                ProtoBuf.ProtoWriter.WriteInt32(119, b);
                break;
            case lorlania.ServiceEnum.Provider_PORTLoopbackPlugIn:
                ProtoBuf.ProtoWriter.WriteInt32(120, b);
                break;
            case lorlania.ServiceEnum.Provider_OSHISService:
                ProtoBuf.ProtoWriter.WriteInt32(121, b);
                break;
            case lorlania.ServiceEnum.Provider_PED_OSHIS:
                ProtoBuf.ProtoWriter.WriteInt32(122, b);
                break;
            case lorlania.ServiceEnum.Provider_DLServer_LAN:
                ProtoBuf.ProtoWriter.WriteInt32(123, b);
                break;
            case lorlania.ServiceEnum.Provider_DLServer_PED:
                ProtoBuf.ProtoWriter.WriteInt32(124, b);
                break;
            case lorlania.ServiceEnum.Provider_DLServerSvr:
                ProtoBuf.ProtoWriter.WriteInt32(125, b);
                break;
            case lorlania.ServiceEnum.Provider_PedDLServerProxy:
                ProtoBuf.ProtoWriter.WriteInt32(126, b);
                break;
            case lorlania.ServiceEnum.DLServerMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(127, b);
                break;
            case lorlania.ServiceEnum.MullahService:
                ProtoBuf.ProtoWriter.WriteInt32(128, b);
                break;
            case lorlania.ServiceEnum.Provider_BuyPass:
                ProtoBuf.ProtoWriter.WriteInt32(129, b);
                break;
            case lorlania.ServiceEnum.BuyPass_Installer:
                ProtoBuf.ProtoWriter.WriteInt32(130, b);
                break;
            case lorlania.ServiceEnum.Provider_PedSimple:
                ProtoBuf.ProtoWriter.WriteInt32(131, b);
                break;
            case lorlania.ServiceEnum.Provider_PedRootfs:
                ProtoBuf.ProtoWriter.WriteInt32(132, b);
                break;
            case lorlania.ServiceEnum.PedSimpleMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(133, b);
                break;
            case lorlania.ServiceEnum.CTOSServiceMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(134, b);
                break;
            case lorlania.ServiceEnum.EMVServiceMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(135, b);
                break;
            case lorlania.ServiceEnum.CTOSService:
                ProtoBuf.ProtoWriter.WriteInt32(136, b);
                break;
            case lorlania.ServiceEnum.EMV_TestiPlugIn:
                ProtoBuf.ProtoWriter.WriteInt32(137, b);
                break;
            case lorlania.ServiceEnum.EMV_TestPED:
                ProtoBuf.ProtoWriter.WriteInt32(138, b);
                break;
            case lorlania.ServiceEnum.Provider_KIFService:
                ProtoBuf.ProtoWriter.WriteInt32(139, b);
                break;
            case lorlania.ServiceEnum.KIFService:
                ProtoBuf.ProtoWriter.WriteInt32(140, b);
                break;
            case lorlania.ServiceEnum.Provider_EMVSecLib:
                ProtoBuf.ProtoWriter.WriteInt32(141, b);
                break;
            case lorlania.ServiceEnum.EMVSecMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(142, b);
                break;
            case lorlania.ServiceEnum.EMVPlugInMessageService:
                ProtoBuf.ProtoWriter.WriteInt32(143, b);
                break;
            case lorlania.ServiceEnum.Provider_INGENICO_EXTENSION:
                ProtoBuf.ProtoWriter.WriteInt32(144, b);
                break;
            case lorlania.ServiceEnum.Provider_Tamper:
                ProtoBuf.ProtoWriter.WriteInt32(145, b);
                break;
            case lorlania.ServiceEnum.Provider_BOOTUPDATE:
                ProtoBuf.ProtoWriter.WriteInt32(146, b);
                break;
            case lorlania.ServiceEnum.Provider_CL_PED:
                ProtoBuf.ProtoWriter.WriteInt32(147, b);
                break;
            case lorlania.ServiceEnum.Provider_DevCertificateService:
                ProtoBuf.ProtoWriter.WriteInt32(148, b);
                break;
            case lorlania.ServiceEnum.DevCertificateService:
                ProtoBuf.ProtoWriter.WriteInt32(149, b);
                break;
            case lorlania.ServiceEnum.Provider_PICC_Mgr:
                ProtoBuf.ProtoWriter.WriteInt32(150, b);
                break;
            case lorlania.ServiceEnum.Provider_Ped_DLR:
                ProtoBuf.ProtoWriter.WriteInt32(151, b);
                break;
            case lorlania.ServiceEnum.Provider_Pin_Entry:
                ProtoBuf.ProtoWriter.WriteInt32(152, b);
                break;
            case lorlania.ServiceEnum.Provider_ElectronicDLR:
                ProtoBuf.ProtoWriter.WriteInt32(153, b);
                break;
            case lorlania.ServiceEnum.Provider_PedOpt:
                ProtoBuf.ProtoWriter.WriteInt32(154, b);
                break;
            case lorlania.ServiceEnum.Provider_NCR_KB_App:
                ProtoBuf.ProtoWriter.WriteInt32(155, b);
                break;
            case lorlania.ServiceEnum.Provider_ODG_DDI:
                ProtoBuf.ProtoWriter.WriteInt32(156, b);
                break;
            case lorlania.ServiceEnum.Provider_ODG_MMI:
                ProtoBuf.ProtoWriter.WriteInt32(157, b);
                break;
            case lorlania.ServiceEnum.Provider_ODG_Storage:
                ProtoBuf.ProtoWriter.WriteInt32(158, b);
                break;
            case lorlania.ServiceEnum.Provider_DW5Event:
                ProtoBuf.ProtoWriter.WriteInt32(159, b);
                break;
            case lorlania.ServiceEnum.Provider_Ped_R_M_S:
                ProtoBuf.ProtoWriter.WriteInt32(160, b);
                break;
            case lorlania.ServiceEnum.Provider_Atomic:
                ProtoBuf.ProtoWriter.WriteInt32(161, b);
                break;
            case lorlania.ServiceEnum.PierService:
                ProtoBuf.ProtoWriter.WriteInt32(162, b);
                break;
            // Any value without a case lands here, including an integer cast to ServiceEnum that
            // names no member. ThrowEnumException stops the write, and no value follows the header
            // already emitted for field 2.
            default:
                {
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, val1);
                    break;
                }
            }
        }
        string text1 = a.messageType;
        // Null and empty strings are both omitted, so a reader cannot tell them apart. Either one
        // arrives as an absent field 3.
        if (!((text1 == null) || (text1.Length == 0)))
        {
            // Field 3 with length-delimited wire type gives the tag byte 0x1A, because (3 << 3) |
            // 2 = 26.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
            // The string is sent as UTF-8 after a length prefix, and the prefix counts bytes, not
            // chars. For example "é" has length 1 in C# but is sent with a length of 2.
            ProtoBuf.ProtoWriter.WriteString(text1, b);
        }
        byte[] buffer = a.messageBody;
        // Only null is skipped here. An empty array is still written as field 4 with length 0, as
        // the two bytes 0x22 0x00, so null and empty bodies stay distinguishable on the wire.
        // messageType does not keep this distinction.
        if (buffer != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            // The body is written after its byte-count prefix, as it stands and with no encoding
            // step.
            ProtoBuf.ProtoWriter.WriteBytes(buffer, b);
        }
        // Extension data goes after all known fields, so unknown fields kept from an earlier read
        // are written back out. The explicit cast works only if lorlania.Message implements
        // IExtensible, and otherwise throws InvalidCastException.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
    }
}
