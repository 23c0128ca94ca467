namespace SmartLibrary.SmartProducts.SDO
{
    /// <summary>
    /// Order of each SDO config file in the file table (FileInfo.order), as ConfigV1_0's
    /// GetDictionary lists them.
    /// </summary>
    public enum SDOFiles : byte
    {
        SD04_Config,
        MobileAdmins,
        RemoteConfigs,
        AuxiliaryConfigs,
        InfralogLogs_Low,
        InfralogLogs_Medium,
        InfralogLogs_High,
        XMR_Config,
        SmartGuardAir,
        IOConfig
    }
}
