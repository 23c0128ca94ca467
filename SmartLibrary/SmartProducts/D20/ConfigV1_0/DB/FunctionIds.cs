namespace SmartLibrary.SmartProducts.D20.ConfigV1_0.DB
{
    /// <summary>
    /// Firmware function IDs that DBFunctions stores as trigger functions (FkTriggerFunction).
    /// The values are the TriggerFunctions rows the D10 ConfigV1_0 defaults give to the triggers
    /// with the same descriptions.
    /// </summary>
    public enum APPGATE_COMMAND
    {
        IND_NONE = 100,
        IND_HLC_ONOFF = 15,
        IND_HLC_ON = 67,
        IND_HLC_OFF = 68,
        IND_KO_ONOFF = 14,
        IND_KO_ON = 69,
        IND_KO_OFF = 70,
        IND_AO_ONOFF = 16,
        IND_AO_ON = 71,
        IND_AO_OFF = 72,
        IND_PO_ONOFF = 17,
        IND_PO_ON = 73,
        IND_PO_OFF = 74,
        IND_AA_ONOFF = 75,
        IND_AA_ON = 76,
        IND_AA_OFF = 77,
        IND_START_COURTESY = 65,
        IND_INDICATE_MAINS_ON = 96,
        IND_INDICATE_MAINS_OFF = 97,
        IND_FINAL_OPEN = 57,
        IND_FINAL_CLOSE = 58,
        IND_PARTIAL_OPEN = 59,
        IND_PARTIAL_CLOSE = 60,
        IND_OPEN = 56,
        IND_CLOSE = 55,
    }

    public enum APPZONE_COMMAND
    {
        IND_COURTESY_TSET = 61,
        IND_COURTESY_ON = 62,
        IND_COURTESY_OFF = 63,
        IND_START_GATE_LOCK = 66,
        IND_PIRAC_CANCEL = 11,
        IND_ACLOSE_CANCEL = 12,
        IND_PIRAC_AND_ACLOSE_CANCEL = 13,
        IND_ACLOSE_KO_PERSIST_IN = 80,
        IND_ACLOSE_KO_PERSIST_OUT = 86,
        IND_IRBC_ACLOSE_KO_PERSIST_IN = 81,
        IND_IRBC_ACLOSE_KO_PERSIST_OUT = 87,
        IND_IRBO_ACLOSE_KO_PERSIST_IN = 82,
        IND_IRBO_ACLOSE_KO_PERSIST_OUT = 88,
        IND_ACLOSE_KO_PERSIST_IN_2 = 83,
        IND_ACLOSE_KO_PERSIST_OUT_2 = 89,
        IND_ACLOSE_KO_PERSIST_IN_3 = 84,
        IND_ACLOSE_KO_PERSIST_OUT_3 = 90,
        IND_ACLOSE_KO_PERSIST_IN_4 = 85,
        IND_ACLOSE_KO_PERSIST_OUT_4 = 91,
    }

    public enum APPSUBZONE_COMMAND
    {
        IND_AUX_ONOFF = 94,
        IND_AUX_ON = 92,
        IND_AUX_OFF = 93,
        IND_START_AUXILLIARY = 95,
    }

    public enum APPALARM_COMMAND
    {
        IND_ARM = 24,
        IND_DISARM = 31,
        IND_RESET = 32,
        IND_TRIGGER = 34,
    }

    public enum APP_IOTRG
    {
        TRG_INDEX = 3,
        TRG_CUSTOM_1 = 5,
        TRG_CUSTOM_2 = 6,
        TRG_CUSTOM_3 = 7,
        TRG_CUSTOM_4 = 8,
    }

    public enum APP_IOPED
    {
        PED_INDEX = 4,
    }

    public enum APPENDPOINT_COMMAND
    {
        IND_LOOP_ON = 9,
        IND_LOOP_OFF = 10,
    }

    public enum APP_THE_CAN_COMMAND
    {
        IND_PCMP_INPUT_GOT_LOST = 99,
        IND_PCMP_INPUT_OPPOSITE_SAFETY = 101,
    }

    /// <summary>
    /// Feedback function IDs that DBFunctions stores as FkHardCodedFeedback and Index (the
    /// HardcodedFeedback numbers the D10 ConfigV1_0 defaults give to the same messages).
    /// </summary>
    public enum APPGATE_FUNCTION_ID
    {
        POWER_SAVER_ENTERED = 1,
        BEAM_STOPPED = 5,
        ACLOSE_ACTIVATED = 17,
    }

    public enum APPZONE_FUNCTION_ID
    {
        FB_KEEP_OPEN_ENABLED = 2,
        FB_KEEP_OPEN_PREVENTED_ACLOSE = 3,
        FB_HLOCK_PREVENTED_ACTION = 8,
        FB_KEEP_OPEN_PREVENTED_PIRAC = 30,
        FB_LOOP_ACTIVE = 31,
        FB_LOOP_PREVENTED_ACLOSE = 32,
        FB_LOOP_PREVENTED_PIRAC = 33,
    }
}

namespace SmartLibrary.Enums
{
    /// <summary>
    /// Event function IDs the D20 ConfigV1_0 defaults store as trigger functions (same values as
    /// the D10 ConfigV1_0 defaults for the same triggers).
    /// </summary>
    public enum Events
    {
        IND_XMR_ARM_DISARM = 98,
        IND_XMR_ARM = 78,
        IND_XMR_DISARM = 79,
        IND_IRBC_PATH_AMBUSH = 47,
        IND_IRBO_PATH_AMBUSH = 48,
        IND_IRBC_PATH_BREAK = 49,
        IND_IRBO_PATH_BREAK = 50,
    }
}
