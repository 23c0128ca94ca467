/*
 * Supplies the file layout for one controller configuration by extending the D5V2 ConfigV2_0
 * Config, and its constructor passes all five arguments unchanged to the base. GetDictionary
 * builds a table that maps each SmartFiles key to a FileInfo. Each FileInfo holds an index, a
 * firmware type, a system file type, an entry count, the logical address key, a binary file name
 * and CrcHeaderSize. GetMaxRemotes and GetMaxAdmins don't read that table. They read entry counts
 * from EntryAssignment, so they depend on that member containing the APPREMOTE_TEMPLATE and
 * APPPHONE_ADMIN keys.
 */
#region

using System.Collections.Generic;

using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;

using FileInfo = SmartLibrary.Files.FileInfo;

#endregion

namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0
{
    /// <summary>
    /// Clase <see cref="Config"/>.
    /// </summary>
    public partial class Config : SmartLibrary.SmartProducts.D5V2.ConfigV2_0.Config
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Config"/> class.
        /// Constructor por defecto de la clase.
        /// </summary>
        /// <param name="crcHeader">Tamaño del encabezado CRC.</param>
        /// <param name="binaryFolderPath">Directorio de ficheros binarios.</param>
        /// <param name="debugFolderPath">Directorio de  ficheros debug.</param>
        /// <param name="ftpFolderPath">Carpeta destino para la comunicación FTP</param>
        /// <param name="engBootFolderPath">Carpeta de destino de los ficheros originales de SmartManager, para usarse con el ENG Boot Loader.</param>
        public Config(int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
            : base(crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath)
        {
        }

        /// <summary>
        /// Obtiene el diccionario de la familia SMART_D10v2.
        /// </summary>
        /// <returns>Diccionario con objetos de tipo <see cref="FileInfo"/></returns>
        public override IDictionary<SmartFiles, FileInfo> GetDictionary()
        {
            // The collection initializer calls Add for each entry, so a repeated SmartFiles key
            // would throw ArgumentException on every call. The first FileInfo argument runs from 0
            // to 49 in the listed order. CONFIG files all use an entry count of 1, while NORMAL
            // files use larger counts, such as 1506 for APPREMOTE_SERIAL. MACHINE files use the
            // longer constructor, which adds a true flag and a name string before CrcHeaderSize.
            // Each address argument is a LogicalAddresses key, not a number, so the address it
            // stands for is looked up by key elsewhere.
            var dictionary = new Dictionary<SmartFiles, FileInfo>
            {
                {
                    SmartFiles.APPCONFIG_DEVICE,
                    new FileInfo(0, FwType.APPCONFIG_DEVICE, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPCONFIG_DEVICE, "appConfigDevice.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPPOWER_CONFIG,
                    new FileInfo(1, FwType.APPPOWER_CONFIG, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPPOWER_CONFIG, "appPowerConfig.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.INFRALOG_CONFIG,
                    new FileInfo(2, FwType.INFRALOG_CONFIG, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_INFRALOG_CONFIG, "infraLogConfig.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_AUTO_CONFIG,
                    new FileInfo(3, FwType.APPGATE_AUTO_CONFIG, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPGATE_AUTO_CONFIG, "appGateAutoConfig.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_CONFIG,
                    new FileInfo(4, FwType.APPGATE_CONFIG, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPGATE_CONFIG, "appGateConfig.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPXMR_CONFIG,
                    new FileInfo(5, FwType.APPXMR_CONFIG, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPXMR_CONFIG, "appXmrConfig.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.GALTELIO_DST,
                    new FileInfo(6, FwType.GALTELIO_DST, SYSFILE_TYPE.NORMAL, 5,
                        LogicalAddresses.FILE_GALTELIO_DST, "galteLioDst.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.GALTELIO_SPECIAL_DAYS_CONFIG,
                    new FileInfo(7, FwType.GALTELIO_SPECIAL_DAYS_CONFIG, SYSFILE_TYPE.NORMAL, 10,
                        LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG, "galteLioSpecialDays.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.GALTELIO_WINDOW,
                    new FileInfo(8, FwType.GALTELIO_WINDOW, SYSFILE_TYPE.NORMAL, 101,
                        LogicalAddresses.FILE_GALTELIO_WINDOW, "galteLioTimeWindow.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.GALTELIO_SCHEDULE,
                    new FileInfo(9, FwType.GALTELIO_SCHEDULE, SYSFILE_TYPE.NORMAL, 20,
                        LogicalAddresses.FILE_GALTELIO_SCHEDULE, "galteLioSchedule.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_ADMIN,
                    new FileInfo(10, FwType.APPPHONE_ADMIN, SYSFILE_TYPE.NORMAL, 10,
                        LogicalAddresses.FILE_APPPHONE_ADMIN, "appPhoneAdmin.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_CONFIG,
                    new FileInfo(11, FwType.APPREMOTE_CONFIG, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPREMOTE_CONFIG, "appRemoteConfig.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_TEMPLATE,
                    new FileInfo(12, FwType.APPREMOTE_TEMPLATE, SYSFILE_TYPE.NORMAL, 100,
                        LogicalAddresses.FILE_APPREMOTE_TEMPLATE, "appRemoteTemplate.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_BUTTON_CONFIG,
                    new FileInfo(13, FwType.APPREMOTE_BUTTON_CONFIG, SYSFILE_TYPE.NORMAL, 400,
                        LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG, "appRemoteButtonConfig.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_SERIAL,
                    new FileInfo(14, FwType.APPREMOTE_SERIAL, SYSFILE_TYPE.NORMAL, 1506,
                        LogicalAddresses.FILE_APPREMOTE_SERIAL, "appRemoteSerial.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_REMOTE,
                    new FileInfo(15, FwType.APPREMOTE_REMOTE, SYSFILE_TYPE.NORMAL, 1500,
                        LogicalAddresses.FILE_APPREMOTE_REMOTE, "appRemoteRemote.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_SMART_GUARD_AIR,
                    new FileInfo(16, FwType.APPREMOTE_SMART_GUARD_AIR, SYSFILE_TYPE.NORMAL, 5,
                        LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR, "appRemoteSmartGuardAir.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_TEMPLATE,
                    new FileInfo(17, FwType.APPPHONE_TEMPLATE, SYSFILE_TYPE.NORMAL, 100,
                        LogicalAddresses.FILE_APPPHONE_TEMPLATE, "appPhoneTemplate.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_USER_NUMBER,
                    new FileInfo(18, FwType.APPPHONE_USER_NUMBER, SYSFILE_TYPE.NORMAL, 1501,
                        LogicalAddresses.FILE_APPPHONE_USER_NUMBER, "appPhoneUserNumber.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_USER,
                    new FileInfo(19, FwType.APPPHONE_USER, SYSFILE_TYPE.NORMAL, 1500,
                        LogicalAddresses.FILE_APPPHONE_USER, "appPhoneUser.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPIO_CONFIG,
                    new FileInfo(20, FwType.APPIO_CONFIG, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPIO_CONFIG, "appIoConfig.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_SUMMARY,
                    new FileInfo(21, FwType.APPGATE_SUMMARY, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPGATE_SUMMARY, "appGateSummary.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPBEAM_STATUS_TRIGGER,
                    new FileInfo(22, FwType.APPBEAM_STATUS_TRIGGER, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER, "appBeamStatusTrigger.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_STATUS_TRIGGER,
                    new FileInfo(23, FwType.APPGATE_STATUS_TRIGGER, SYSFILE_TYPE.CONFIG, 1,
                        LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER, "appGateStatusTrigger.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPEVENT_TRIGGER_CONFIG,
                    new FileInfo(24, FwType.APPEVENT_TRIGGER_CONFIG, SYSFILE_TYPE.NORMAL, 100,
                        LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG, "appEventTriggerConfig.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPEVENT_MAP,
                    new FileInfo(25, FwType.APPEVENT_MAP, SYSFILE_TYPE.NORMAL, 1300,
                        LogicalAddresses.FILE_APPEVENT_MAP, "appEventMap.bin", CrcHeaderSize)
                },
                {
                    SmartFiles.APPTIME_TIMER_ACTION,
                    new FileInfo(26, FwType.APPTIME_TIMER_ACTION, SYSFILE_TYPE.MACHINE, 96,
                        LogicalAddresses.FILE_APPTIME_TIMER_ACTION, "appTimeTimerAction.bin", true,
                        "appTimeTimerAction", CrcHeaderSize)
                },
                {
                    SmartFiles.APPTIME_CANCEL_TIMER,
                    new FileInfo(27, FwType.APPTIME_CANCEL_TIMER, SYSFILE_TYPE.MACHINE, 12,
                        LogicalAddresses.FILE_APPTIME_CANCEL_TIMER, "appTimeCancelTimer.bin", true,
                        "appTimeCancelTimer", CrcHeaderSize)
                },
                {
                    SmartFiles.APPTIME_CONDITION,
                    new FileInfo(28, FwType.APPTIME_CONDITION, SYSFILE_TYPE.MACHINE, 10,
                        LogicalAddresses.FILE_APPTIME_CONDITION, "appTimeCondition.bin", true,
                        "appTimeCondition", CrcHeaderSize)
                },
                {
                    SmartFiles.APPEVENT_SPLIT_ACTION,
                    new FileInfo(29, FwType.APPEVENT_SPLIT_ACTION, SYSFILE_TYPE.MACHINE, 324,
                        LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION, "appEventSplit.bin", true,
                        "appEventSplitAction", CrcHeaderSize)
                },
                {
                    SmartFiles.APPCONFIG_ACTION,
                    new FileInfo(30, FwType.APPCONFIG_ACTION, SYSFILE_TYPE.MACHINE, 38,
                        LogicalAddresses.FILE_APPCONFIG_ACTION, "appConfigAction.bin", true,
                        "appConfigAction", CrcHeaderSize)
                },
                {
                    SmartFiles.INFRALOG_NOTIF_ACTION,
                    new FileInfo(31, FwType.INFRALOG_NOTIF_ACTION, SYSFILE_TYPE.MACHINE, 10,
                        LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION, "infraLogNotifAction.bin", true,
                        "infraLogProcessNotifAction", CrcHeaderSize)
                },
                {
                    SmartFiles.INFRALOG_CLEAR_NOTIF,
                    new FileInfo(32, FwType.INFRALOG_CLEAR_NOTIF, SYSFILE_TYPE.MACHINE, 10,
                        LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF, "infraLogClearNotif.bin", true,
                        "infraLogProcessClearNotif", CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_STATUS_CONDITION,
                    new FileInfo(33, FwType.APPGATE_STATUS_CONDITION, SYSFILE_TYPE.MACHINE, 77,
                        LogicalAddresses.FILE_APPGATE_STATUS_CONDITION, "appGateStatusCondition.bin", true,
                        "appGateStatusCondition", CrcHeaderSize)
                },
                {
                    SmartFiles.APPCONFIG_CONDITION,
                    new FileInfo(34, FwType.APPCONFIG_CONDITION, SYSFILE_TYPE.MACHINE, 175,
                        LogicalAddresses.FILE_APPCONFIG_CONDITION, "appConfigCondition.bin", true,
                        "appConfigCondition", CrcHeaderSize)
                },
                {
                    SmartFiles.APPBEAM_CONDITION,
                    new FileInfo(35, FwType.APPBEAM_CONDITION, SYSFILE_TYPE.MACHINE, 87,
                        LogicalAddresses.FILE_APPBEAM_CONDITION, "appBeamCondition.bin", true,
                        "appBeamCondition", CrcHeaderSize)
                },
                {
                    SmartFiles.APPOUTPUT_ACTION,
                    new FileInfo(36, FwType.APPOUTPUT_ACTION, SYSFILE_TYPE.MACHINE, 26,
                        LogicalAddresses.FILE_APPOUTPUT_ACTION, "appOutputAction.bin", true,
                        "appOutputAction", CrcHeaderSize)
                },
                {
                    SmartFiles.APPXMR_ARM_ACTION,
                    new FileInfo(37, FwType.APPXMR_ARM_ACTION, SYSFILE_TYPE.MACHINE, 2,
                        LogicalAddresses.FILE_APPXMR_ARM_ACTION, "appXmrArmAction.bin", true,
                        "appXmrArmAction", CrcHeaderSize)
                },
                {
                    SmartFiles.APPIO_CONDITION,
                    new FileInfo(38, FwType.APPIO_CONDITION, SYSFILE_TYPE.MACHINE, 6,
                        LogicalAddresses.FILE_APPIO_CONDITION, "appIoCondition.bin", true,
                        "appIoCondition", CrcHeaderSize)
                },
                {
                    SmartFiles.APPBUZZER_EVENT_ACTION,
                    new FileInfo(39, FwType.APPBUZZER_EVENT_ACTION, SYSFILE_TYPE.MACHINE, 12,
                        LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION, "appBuzzerEventAction.bin", true,
                        "appBuzzerEventAction", CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_ACTION,
                    new FileInfo(40, FwType.APPGATE_ACTION, SYSFILE_TYPE.MACHINE, 92,
                        LogicalAddresses.FILE_APPGATE_ACTION, "appGateAction.bin", true,
                        "appGateAction", CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_SET_DEPENDENT,
                    new FileInfo(41, FwType.APPGATE_SET_DEPENDENT, SYSFILE_TYPE.MACHINE, 49,
                        LogicalAddresses.FILE_APPGATE_SET_DEPENDENT, "appGateSetDependent.bin", true,
                        "appGateSetDependent", CrcHeaderSize)
                },
                {
                    SmartFiles.APPBEAM_SET_DEPENDENT,
                    new FileInfo(42, FwType.APPBEAM_SET_DEPENDENT, SYSFILE_TYPE.MACHINE, 19,
                        LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT, "appBeamSetDependent.bin", true,
                        "appBeamSetDependent", CrcHeaderSize)
                },
                {
                    SmartFiles.APPPOWER_CONDITION,
                    new FileInfo(43, FwType.APPPOWER_CONDITION, SYSFILE_TYPE.MACHINE, 48,
                        LogicalAddresses.FILE_APPPOWER_CONDITION, "appPowerCondition.bin", true,
                        "appPowerCondition", CrcHeaderSize)
                },
                {
                    SmartFiles.APPPOWER_BATT_CONDITION,
                    new FileInfo(44, FwType.APPPOWER_BATT_CONDITION, SYSFILE_TYPE.MACHINE, 48,
                        LogicalAddresses.FILE_APPPOWER_BATT_CONDITION, "appPowerBattCondition.bin", true,
                        "appPowerBattCondition", CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_POS_CONDITION,
                    new FileInfo(45, FwType.APPGATE_POS_CONDITION, SYSFILE_TYPE.MACHINE, 36,
                        LogicalAddresses.FILE_APPGATE_POS_CONDITION, "appGatePosCondition.bin", true,
                        "appGatePosCondition", CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_FEEDBACK_ACTION,
                    new FileInfo(46, FwType.APPPHONE_FEEDBACK_ACTION, SYSFILE_TYPE.MACHINE, 29,
                        LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION, "appPhoneFeedbackAction.bin", true,
                        "appPhoneFeedbackAction", CrcHeaderSize)
                },
                {
                    SmartFiles.INFRALOG_ACTION,
                    new FileInfo(47, FwType.INFRALOG_ACTION, SYSFILE_TYPE.MACHINE, 25,
                        LogicalAddresses.FILE_INFRALOG_ACTION, "infraLogAction.bin", true,
                        "infraLogProcessLogAction", CrcHeaderSize)
                },
                {
                    SmartFiles.APPINPUT_ARM_ACTION,
                    new FileInfo(48, FwType.APPINPUT_ARM_ACTION, SYSFILE_TYPE.MACHINE, 12,
                        LogicalAddresses.FILE_APPINPUT_ARM_ACTION, "appInputArmAction.bin", true,
                        "appInputArmAction", CrcHeaderSize)
                },
                {
                    SmartFiles.APPPOWER_BATT_DEPENDENT,
                    new FileInfo(49, FwType.APPPOWER_BATT_DEPENDENT, SYSFILE_TYPE.MACHINE, 19,
                        LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT, "appPowerBattDependent.bin", true,
                        "appPowerBattDependent", CrcHeaderSize)
                },
            };

            // A new dictionary is built on every call, so a caller that changes the result does
            // not affect the table returned to any other caller.
            return dictionary;
        }

        /// <summary>
        /// Obtiene el máximo número de controles SMART remoto.
        /// </summary>
        /// <returns>Valor máximo de controles remotos.</returns>
        public override int GetMaxRemotes()
        {
            // The maximum number of remotes is read from the entry count of APPREMOTE_TEMPLATE in
            // EntryAssignment, which is 100 in the table above, and not from APPREMOTE_REMOTE.
            // Changing the template count therefore changes this limit. If EntryAssignment has no
            // APPREMOTE_TEMPLATE key, the indexer throws.
            return EntryAssignment[SmartFiles.APPREMOTE_TEMPLATE].entries;
        }

        /// <summary>
        /// Obtiene el máximo de administradores.
        /// </summary>
        /// <returns>Valor máximo de administradores.</returns>
        public override int GetMaxAdmins()
        {
            // The maximum number of administrators is the entry count of APPPHONE_ADMIN in
            // EntryAssignment, which is 10 in the table above. Resizing that file changes this
            // limit in the same way.
            return EntryAssignment[SmartFiles.APPPHONE_ADMIN].entries;
        }
    }
}
