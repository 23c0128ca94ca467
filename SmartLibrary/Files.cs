/*
 * Abstract base for a product's set of firmware binary files. A derived class supplies, through
 * GetDictionary, a FileInfo for each SmartFiles entry giving its order, element type, entry count
 * and file name, and it also implements the database import and export operations. The base class
 * uses that table to write default zero-filled files into the binary folder, with debug copies and
 * an optional FTP backup folder, and to look up a file's order byte. It also converts between
 * encoder counts and millimetres once SetMechanicalDetails has supplied the pinion radius and
 * gearbox ratio.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Firmware;
using SmartLibrary.DB;
using SmartLibrary.Enums;
using System.IO;

namespace SmartLibrary
{
    public abstract class Files
    {

        #region Public Fields 

        /// <summary>
        /// Describes one binary file. Every constructor sizes the file the same way. They differ
        /// only in whether mapRequired, function and dict are given, which otherwise default to
        /// false, null and null.
        /// </summary>
        public class FileInfo
        {
            public FwType type;
            public int entries;
            public int entrySize;
            public int totalSize;
            public bool mapRequired;
            public int mapStartInd;
            public string function;
            public LogicalAddresses logAddress;
            public string fileName;
            public byte order;
            public IDictionary<string, IndInfo> dict;
            public GlobalFw.SYSFILE_TYPE fileType;

            public FileInfo(byte order, FwType type, GlobalFw.SYSFILE_TYPE fileType, int entries, LogicalAddresses logAddress, string fileName,int crcHeaderSize)
            {
                this.order = order;
                this.type = type;
                this.fileType = fileType;
                this.entries = entries;
                this.logAddress = logAddress;
                this.fileName = fileName;
                this.mapRequired = false;
                function = null;
                // The entry size is read from GlobalFw.Sizes for this firmware type.
                this.entrySize = GlobalFw.Sizes[type];
                // The total is the entries plus the CRC header. For example, 10 entries of a
                // 4-byte type with a 4-byte header give 10 * 4 + 4 = 44 bytes, which is the length
                // of the zeroed file that CreateDefaultFiles writes.
                totalSize = entries * entrySize + crcHeaderSize;
            }

            public FileInfo(byte order, FwType type, GlobalFw.SYSFILE_TYPE fileType, int entries, LogicalAddresses logAddress, string fileName, bool mapRequired, int crcHeaderSize)
            {
                this.order = order;
                this.type = type;
                this.fileType = fileType;
                this.entries = entries;
                this.logAddress = logAddress;
                this.fileName = fileName;
                this.mapRequired = mapRequired;
                function = null;
                this.entrySize = GlobalFw.Sizes[type];
                totalSize = entries * entrySize + crcHeaderSize;
            }


            public FileInfo(byte order, FwType type, GlobalFw.SYSFILE_TYPE fileType, int entries, LogicalAddresses logAddress, string fileName, bool mapRequired, string function, int crcHeaderSize)
            {
                this.order = order;
                this.type = type;
                this.fileType = fileType;
                this.entries = entries;
                this.logAddress = logAddress;
                this.fileName = fileName;
                this.mapRequired = mapRequired;
                this.function = function;
                this.entrySize = GlobalFw.Sizes[type];
                totalSize = entries * entrySize + crcHeaderSize;
            }

            public FileInfo(byte order, FwType type, GlobalFw.SYSFILE_TYPE fileType,  int entries, LogicalAddresses logAddress, string fileName, bool mapRequired, IDictionary<string,IndInfo> dict, int crcHeaderSize)
            {
                this.order = order;
                this.type = type;
                this.fileType = fileType;
                this.entries = entries;
                this.logAddress = logAddress;
                this.fileName = fileName;
                this.mapRequired = mapRequired;
                this.dict = dict;
                function = null;
                this.entrySize = GlobalFw.Sizes[type];
                totalSize = entries * entrySize + crcHeaderSize;
            }

            public FileInfo(byte order, FwType type, GlobalFw.SYSFILE_TYPE fileType, int entries, LogicalAddresses logAddress, string fileName, bool mapRequired, string function, IDictionary<string, IndInfo> dict, int crcHeaderSize)
            {
                this.order = order;
                this.type = type;
                this.fileType = fileType;
                this.entries = entries;
                this.logAddress = logAddress;
                this.fileName = fileName;
                this.mapRequired = mapRequired;
                this.dict = dict;
                this.function = function;
                this.entrySize = GlobalFw.Sizes[type];
                totalSize = entries * entrySize + crcHeaderSize;
            }
        }

        /// <summary>
        /// Pairs an index with a repeat count; the single-argument constructor sets repeats to 1.
        /// </summary>
        public class IndInfo
        {
            public int ind;
            public int repeats;

            public IndInfo(int ind)
            {
                this.ind = ind;
                this.repeats = 1;
            }

            public IndInfo(int ind, int repeats)
            {
                this.ind = ind;
                this.repeats = repeats;
            }
        }

        /// <summary>
        /// Folder roots that are combined with each FileInfo.fileName. The binary folder holds the
        /// main files, the debug folder receives copies unless running on iOS, and the FTP folder
        /// receives the files when a backup is requested.
        /// </summary>
        public readonly string BinaryFolderPath;
        public readonly string DebugFolderPath;
        public readonly string FtpFolderPath;

        public readonly string EngBootFolderPath;

        #endregion

        #region Private Fields

        /// <summary>
        /// These stay 0 until SetMechanicalDetails is called. With those defaults the circumference
        /// and ratio are both 0, so ConvertCountToMM returns NaN.
        /// </summary>
        private double _PinionRadius;
        private double _GearboxRatio;
        private const int EncoderCounts = 8;
        
        public readonly int CrcHeaderSize;
        public string Version;
        #endregion

        /// <summary>
        /// Static, so one list is shared by every Files instance; TestFileArrays rebuilds it.
        /// </summary>
        public static List<FileArrayObject> fileArrays = new List<FileArrayObject>();

        /// <summary>
        /// Filled once in the constructor from GetDictionary. CreateDefaultFiles and GetFileIndex
        /// use it as the file table.
        /// </summary>
        public IDictionary<SmartFiles, FileInfo> EntryAssignment;

        private List<SmartFiles> sysFileIndF;

        #region Public Messods

        public abstract KeyValuePair<bool, string> WriteFilesFromDB(int DeviceID, GlobalDBFunctions dBFunctions, bool iOS, bool toFTP);

        public abstract KeyValuePair<bool, string> WriteDBFromFiles(int DeviceID, GlobalDBFunctions dBFunctions, bool fromFTP);

        public abstract KeyValuePair<bool, string> DbFromAutoConfig(int DeviceID, GlobalDBFunctions dBFunctions, bool fromFTP);

        public abstract int GetMaxRemotes();

        public abstract int GetMaxAdmins();

        public abstract IDictionary<SmartFiles, FileInfo> GetDictionary();

        public void SetMechanicalDetails(double pinionRadius,double gearboxRatio)
        {
            _PinionRadius = pinionRadius;
            _GearboxRatio = gearboxRatio;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// GetDictionary is a virtual call made from this base constructor. An override therefore
        /// runs before the derived class's constructor body and must not depend on fields that body
        /// sets, although the derived field initialisers have already run.
        /// </summary>
        public Files(int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            this.CrcHeaderSize = crcHeader;
            this.EntryAssignment = GetDictionary();
            this.sysFileIndF = new List<SmartFiles>();
            this.BinaryFolderPath = binaryFolderPath;
            this.DebugFolderPath = debugFolderPath;
            this.FtpFolderPath = ftpFolderPath;
            this.EngBootFolderPath = engBootFolderPath;
        }

        #endregion

        #region SetDefaults

        /// <summary>
        /// Recreates every file in EntryAssignment as zeros of its totalSize. With backup set the
        /// files go to the FTP folder instead of the binary folder, and with IOS set the debug
        /// folder and its copies are skipped. Missing directories are created first. Any exception
        /// during the writes returns false and leaves the files already written in place.
        /// </summary>
        public bool CreateDefaultFiles(bool IOS = false, bool backup = false)
        {

            if (!Directory.Exists(BinaryFolderPath))
            {
                Directory.CreateDirectory(BinaryFolderPath);
            }
            if (!IOS)
            {
                if (!Directory.Exists(DebugFolderPath))
                {
                    Directory.CreateDirectory(DebugFolderPath);
                }
            }

            if (backup)
            {
                if (!Directory.Exists(FtpFolderPath))
                {
                    Directory.CreateDirectory(FtpFolderPath);
                }
            }

            try
            {

                if (backup)
                {
                    foreach (var item in EntryAssignment)
                    {
                        if (FTPFileExists(item.Value.fileName))
                        {
                            File.Delete(Path.Combine(FtpFolderPath, item.Value.fileName));
                        }
                        WriteFile(item.Value.fileName, new byte[item.Value.totalSize], IOS, backup);

                    }
                }
                else
                {
                    foreach (var item in EntryAssignment)
                    {
                        if (BinaryFileExists(item.Value.fileName))
                        {
                            File.Delete(Path.Combine(BinaryFolderPath, item.Value.fileName));
                        }
                        WriteFile(item.Value.fileName, new byte[item.Value.totalSize], IOS, backup);

                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        private bool BinaryFileExists(string fileName)
        {
            return File.Exists(Path.Combine(BinaryFolderPath, fileName));
        }

        private bool FTPFileExists(string fileName)
        {
            return File.Exists(Path.Combine(FtpFolderPath, fileName));
        }

        /// <summary>
        /// Writes to the FTP folder when BackUp is set, otherwise to the binary folder, then
        /// mirrors the bytes to the debug folder unless IOS is set. The debug folder has to exist
        /// already; CreateDefaultFiles creates it whenever IOS is false.
        /// </summary>
        private void WriteFile(string fileName, byte[] binaryFile, bool IOS = false, bool BackUp = false)
        {
            File.WriteAllBytes(BackUp ? Path.Combine(FtpFolderPath, fileName) : Path.Combine(BinaryFolderPath, fileName), binaryFile);
            if (!IOS)
            {
                File.WriteAllBytes(Path.Combine(DebugFolderPath, fileName), binaryFile);
            }
        }

        /// <summary>
        /// Clears the shared static list and adds one entry per SmartFiles value. Each entry is
        /// named after the enum member with ".bin" appended, and its data is left null.
        /// </summary>
        public void TestFileArrays()
        {
            fileArrays.Clear();
            var values = Enum.GetValues(typeof(SmartFiles));
            foreach (SmartFiles item in values)
            {
                try
                {
                    FileArrayObject fileArray = new FileArrayObject();
                    fileArray.fileEnum = item;
                    fileArray.fileName = item.ToString() + ".bin";
                    fileArrays.Add(fileArray);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Returns the order byte from the file's FileInfo, or 255 when the file has no entry in
        /// EntryAssignment.
        /// </summary>
        public byte GetFileIndex(SmartFiles smartFile)
        {
            byte fileIndex = 255;
            FileInfo fileInfo;
            EntryAssignment.TryGetValue(smartFile, out fileInfo);
            if(fileInfo != null)
            {
                fileIndex = fileInfo.order;
            }
            return fileIndex;
        }

        #endregion

        #region File Classes

        public class FileArrayObject
        {

            public SmartFiles fileEnum { get; set; }
            public string fileName { get; set; }
            public byte[] data { get; set; }

            public FileArrayObject()
            {

            }
        }

        #endregion

        #region Conversion

        /// <summary>
        /// Millimetres per count are the wheel circumference divided by the gearbox ratio and then
        /// by EncoderCounts (8). For example, radius 10 and ratio 2 give 62.83 / 2 / 8 ≈ 3.93 mm
        /// per count, so 100 counts is about 392.7 mm.
        /// </summary>
        public double ConvertCountToMM(double count)
        {
            double wheelCircumference = _PinionRadius * 2d * Math.PI;
            double mmPerCount = wheelCircumference / _GearboxRatio/ EncoderCounts;
            return mmPerCount * count; //converts counts to mm
        }

        public long ConvertMMToCount(double distance)
        {
            double wheelCircumference = _PinionRadius * 2d * Math.PI;
            double mmPerCount = wheelCircumference / _GearboxRatio/ EncoderCounts;
            // Inverse of ConvertCountToMM, rounded to a whole count. Math.Round with no mode
            // rounds halves to the even number, so 2.5 counts becomes 2. Using the example above,
            // 392.7 mm gives 100.
            return (long)Math.Round(distance / mmPerCount);
        }

        #endregion
    }



}
