/*
 * Abstract base for firmware file generators: it stores a CRC header size fixed at construction
 * and leaves GenerateFWFiles to subclasses.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.DB
{
    public abstract class BaseAutoGen
    {
        public readonly int CRCHeaderSize;
        public BaseAutoGen(int crcHeaderSize) 
        {
            CRCHeaderSize = crcHeaderSize;
        }
        public abstract bool GenerateFWFiles(IDictionary<SmartFiles, Files.FileInfo> entryAssignments);
    }
}
