/*
 * Log entry categories as byte values 1 to 6, each numbered explicitly and labelled with
 * Description and TranslatedDescription texts.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
	public enum SDOLogType:byte
	{
        /// <summary>
        /// No member is 0, so a zeroed byte or a default value matches no category.
        /// </summary>
        [TranslatedDescription("GenericError")]
        [Description("Error")]
        Error = 1,
        [TranslatedDescription("lblPower")]
        [Description("Power")]
        Power = 2,
        [TranslatedDescription("RemoteLabel")]
        [Description("Remote")]
        Remote = 3,
        [TranslatedDescription("GenericMobile")]
        [Description("Mobile")]
        Mobile =4,
        [TranslatedDescription("LabelMyPhotonSmart")]
        [Description("Photon")]
        Photon = 5,
        [TranslatedDescription("EnumIOStateEvent")]
        [Description("Event")]
        Event = 6
	}
}
