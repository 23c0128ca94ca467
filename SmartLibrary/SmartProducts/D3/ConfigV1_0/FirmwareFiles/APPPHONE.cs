/*
 * Re-declares the D5 ConfigV5_0 phone types for D3, all under the appPhone block. Number storage
 * is tagged as a Structure, while the admin and user lists, user numbers, templates, buttons and
 * feedback action are tagged as Files. None of these classes declares members, so their data
 * layout and any list handling come from their D5 bases. Each constructor is empty and runs the
 * base's parameterless one.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  /// <summary>
  /// This is the only Structure-category class in this file; every class after it is a File.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appPhone, "Phone number storage")]
  public class APPPHONE_PHONE_NUMBER_STORAGE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPHONE_PHONE_NUMBER_STORAGE {
    public APPPHONE_PHONE_NUMBER_STORAGE() { }
  }

  [BasicInfo(FwCategory.File, Block.appPhone, "List of installer and admin users with permission to connect (or disabled)")]
  public class APPPHONE_ADMIN : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPHONE_ADMIN {
    public APPPHONE_ADMIN() { }
  }

  [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
  public class APPPHONE_USER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPHONE_USER {
    public APPPHONE_USER() { }
  }
  /// <summary>
  /// It reuses the description of APPPHONE_USER word for word, so the two are told apart by class
  /// name and base type.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
  public class APPPHONE_USER_NUMBER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPHONE_USER_NUMBER {
    public APPPHONE_USER_NUMBER() { }
  }

  [BasicInfo(FwCategory.File, Block.appPhone, "Button config for users")]
  public class APPPHONE_TEMPLATE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPHONE_TEMPLATE {
    public APPPHONE_TEMPLATE() { }
  }
  [BasicInfo(FwCategory.File, Block.appPhone, "Config per button")]
  public class APPPHONE_BUTTON : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPHONE_BUTTON {
    public APPPHONE_BUTTON() { }
  }

  [BasicInfo(FwCategory.File, Block.appPhone, "Feedback action")]
  public class APPPHONE_FEEDBACK_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPHONE_FEEDBACK_ACTION {
    public APPPHONE_FEEDBACK_ACTION() { }
  }
}
