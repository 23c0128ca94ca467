namespace SmartLibrary.Enums
{
    /// <summary>
    /// What a firmware table entry is: how BasicInfo tags a class or enum, and how an FwElement's
    /// array length is read (UintDefine from Values, Enumeration from the enum's TOTAL_NUMBER).
    /// </summary>
    public enum FwCategory
    {
        Generic,
        CharDefine,
        UintDefine,
        Enumeration,
        Structure,
        Struct,
        Union,
        File,
        Configuration,
        GalteLioComposite,
        Log,
        Parameter,
        Type
    }
}
