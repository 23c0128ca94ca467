/*
 * Stores one photon entry for the SDO4: enabled and high-beam switches, a byte list and a name.
 * Both constructors mark it valid, and Default turns both switches off.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.bspStorage, "Stored Photon on SDO4")]
    public class BSPSTORAGE_PHOTON : BaseFile
    {
        /// <summary>
        /// This is a public field rather than a property, unlike the other members.
        /// </summary>
        public GlobalFw.LANMEZO_BOOLEAN isHighBeam;

        public GlobalFw.LANMEZO_BOOLEAN isEnabled { get; set; }
        public List<byte> btAux1 { get; set; }
        public string name { get; set; }

        public BSPSTORAGE_PHOTON() : base()
        {
            btAux1 = new List<byte>();
            IsValid = true;
        }

        /// <summary>
        /// Marks the object valid but, unlike the parameterless constructor, does not create
        /// btAux1.
        /// </summary>
        public BSPSTORAGE_PHOTON(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
            IsValid = true;
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.BSPSTORAGE_PHOTON;
        }

        public override FwType GetFWType()
        {
            return FwType.BSPSTORAGE_PHOTON;
        }

        /// <summary>
        /// Leaves name, btAux1 and IsValid as they are.
        /// </summary>
        public override void Default()
        {
            isEnabled = GlobalFw.LANMEZO_BOOLEAN.FALSE;
            isHighBeam = GlobalFw.LANMEZO_BOOLEAN.FALSE;
        }
    }
}
