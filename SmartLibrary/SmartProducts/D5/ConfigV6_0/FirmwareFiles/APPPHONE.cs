/*
 * Carries the appPhone types into version 6 as empty subclasses of the ConfigV5_0 classes of the
 * same name. APPPHONE_ADMIN, APPPHONE_FEEDBACK_ACTION, APPPHONE_TEMPLATE, APPPHONE_USER and
 * APPPHONE_USER_NUMBER each offer a parameterless constructor and a five-argument one. That
 * constructor forwards the file map, CRC header and folder paths to the base. APPPHONE_BUTTON and
 * APPPHONE_PHONE_NUMBER_STORAGE offer only the parameterless constructor.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The appPhone files keep their version 5 layout. APPPHONE_BUTTON is held inside APPPHONE_TEMPLATE, so, as in version 5, it has only the parameterless constructor.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appPhone, "List of installer and admin users with permission to connect (or disabled)")]
  public class APPPHONE_ADMIN : ConfigV5_0.FirmwareFiles.APPPHONE_ADMIN
  {
    /// <summary>
    /// Explicit because the forwarding constructor below would otherwise hide the default one, and
    /// constructors are not inherited in C#.
    /// </summary>
    public APPPHONE_ADMIN() { }

    public APPPHONE_ADMIN(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// Tagged FwCategory.File like the files around it, yet it declares no file-map constructor, so
  /// this class can be built only without arguments.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appPhone, "Config per button")]
  public class APPPHONE_BUTTON : ConfigV5_0.FirmwareFiles.APPPHONE_BUTTON
  {
    public APPPHONE_BUTTON() { }
  }

  [BasicInfo(FwCategory.File, Block.appPhone, "Feedback action")]
  public class APPPHONE_FEEDBACK_ACTION : ConfigV5_0.FirmwareFiles.APPPHONE_FEEDBACK_ACTION
  {
    public APPPHONE_FEEDBACK_ACTION() { }

    public APPPHONE_FEEDBACK_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// A Structure, so only the parameterless constructor is declared.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appPhone, "Phone number storage")]
  public class APPPHONE_PHONE_NUMBER_STORAGE : ConfigV5_0.FirmwareFiles.APPPHONE_PHONE_NUMBER_STORAGE
  {
    public APPPHONE_PHONE_NUMBER_STORAGE() { }
  }

  [BasicInfo(FwCategory.File, Block.appPhone, "Button config for users")]
  public class APPPHONE_TEMPLATE : ConfigV5_0.FirmwareFiles.APPPHONE_TEMPLATE
  {
    public APPPHONE_TEMPLATE() { }

    public APPPHONE_TEMPLATE(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// APPPHONE_USER and APPPHONE_USER_NUMBER share this description, so the type name, not the
  /// BasicInfo text, tells them apart.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
  public class APPPHONE_USER : ConfigV5_0.FirmwareFiles.APPPHONE_USER
  {
    public APPPHONE_USER() { }

    /// <summary>
    /// Passes its arguments through to the ConfigV5_0 constructor unchanged.
    /// </summary>
    public APPPHONE_USER(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
  public class APPPHONE_USER_NUMBER : ConfigV5_0.FirmwareFiles.APPPHONE_USER_NUMBER
  {
    public APPPHONE_USER_NUMBER() { }

    public APPPHONE_USER_NUMBER(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
