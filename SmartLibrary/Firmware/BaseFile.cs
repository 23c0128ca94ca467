/*
 * Maps fixed-size binary records onto reflected properties and back. A root object built with the
 * dictionary constructor owns FileEntries, and each child entry is an instance of the same derived
 * type made with the parameterless constructor. ReadBytes skips the CRC header and cuts the rest
 * into entrySize chunks. For each element that GlobalFw.Elements lists for the type's FwType, it
 * copies that element's bytes into the property of the same name. WriteBytes does the reverse into
 * a zero-filled buffer of totalSize bytes. Elements with no matching property are skipped both
 * ways, so property names must match the element keys.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace SmartLibrary.Firmware
{
    public abstract class BaseFile : FileOperations
    {
        /// <summary>
        /// Supplies totalSize, entrySize and fileName for the layout; being readonly and assigned
        /// only in the dictionary constructor, it is never set on child entries.
        /// </summary>
        public readonly Files.FileInfo FileInfo;
        public readonly SmartFiles FileName;
        /// <summary>
        /// Only the dictionary constructor creates this list; on child entries it stays unset
        /// unless Default assigns it.
        /// </summary>
        public List<BaseFile> FileEntries;
        /// <summary>
        /// Bytes skipped before the first entry; set only by the dictionary constructor, so it is 0
        /// on entries made without it.
        /// </summary>
        private readonly int CRCHeaderSize;

        public abstract SmartFiles GetFileName();
        public abstract FwType GetFWType();

        public abstract void Default();
        public bool IsValid {get; set;}

        /// <summary>
        /// Needed by Activator.CreateInstance in ReadBytes; runs only Default, so FileName,
        /// FileInfo and CRCHeaderSize keep their default values.
        /// </summary>
        public BaseFile()
        {
            Default();
        }

        public BaseFile(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeaderSize, 
                        string binaryFolderPath, string debugFolderPath, string ftpFolderPath) 
            : base(binaryFolderPath, debugFolderPath, ftpFolderPath)
        {            
            // GetFileName is an abstract call made before the derived constructor body runs, so
            // overrides must not rely on fields that body sets; a FileName absent from fileInfo
            // throws KeyNotFoundException.
            FileName = GetFileName();
            FileInfo = fileInfo[FileName];
            CRCHeaderSize = crcHeaderSize;
            FileEntries = new List<BaseFile>();
            // Default runs last, after the list exists, so overrides may add to FileEntries.
            Default();
        }
        
        public virtual void WriteBytes(bool iOS, bool fromFTP)
        {
            FwType theFwType = GetFWType();
            try
            {                
                // Freshly allocated and zeroed, so the CRC header, skipped elements, null values
                // and short byte arrays all stay 0 in the output.
                byte[] fileBytes = new byte[FileInfo.totalSize];               
                
                //go through entries and generate the list.
                int entry = 0;
				foreach (BaseFile fileEntry in this.FileEntries)
				{                    
					foreach (KeyValuePair<string, FwElement> element in GlobalFw.Elements[theFwType])
					{
                        // Looked up on this object's type but read from fileEntry, so entries are
                        // expected to be of that same type.
                        PropertyInfo theProperty = GetType().GetProperty(element.Key);
                        if (theProperty != null)
                        {
                            var theValue = theProperty.GetValue(fileEntry);
                            if (theValue != null)
                            {
                                byte[] theBytes = GetBytes(element.Value, theValue);
                                // Example: size 2 and length 3 give 6, so an 8-byte result is cut
                                // to 6 and a 4-byte one leaves 2 zero bytes; with entrySize 20,
                                // startInd 4 and CRCHeaderSize 4, entry 2 starts at 2*20+4+4 = 48.
                                int theMaxLength = element.Value.size * element.Value.length;
                                // Sometimes the lengths do not match up. This has caused confusion in the past. 
                                // Instead of just throwing an exception if the length is wrong, the length is either truncated or padded as appropriate
                                Array.Copy(theBytes, 0, fileBytes, (entry * FileInfo.entrySize) + element.Value.startInd + CRCHeaderSize, theBytes.Length < theMaxLength ? theBytes.Length : theMaxLength);
                            }
                        }
					}
                    // Advances so each entry starts entrySize bytes after the previous one.
                    entry++;
				}
                
                // All entries are encoded first, so a failure while encoding means WriteFile is
                // never called.
                WriteFile(FileInfo.fileName, fileBytes, iOS, fromFTP);                
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parses like ReadBytes(bool) but takes a file path; errors from File.ReadAllBytes occur
        /// outside the try and propagate unwrapped.
        /// </summary>
        public void ReadBytes(string file)
        {
            FwType theFwType = GetFWType();

            byte[] TotalByteArray = File.ReadAllBytes(file);

            try
            {            
                byte[] entryArray = new byte[FileInfo.entrySize];
                
                // Example: totalSize 44, CRCHeaderSize 4 and entrySize 20 give i = 4 and 24; at 44
                // the test i < 43 fails, so two entries are read.
                for (int i = CRCHeaderSize; i < (FileInfo.totalSize - 1); i += FileInfo.entrySize)
                {
                    // entryArray is reused, but each pass overwrites all entrySize bytes, so
                    // nothing carries over; a file shorter than i + entrySize makes this copy
                    // throw.
                    Array.Copy(TotalByteArray, i, entryArray, 0, FileInfo.entrySize);
                    var fileEntry = Activator.CreateInstance(GetType()) as BaseFile;
                    // Set after the constructor has run, so it overrides whatever Default
                    // assigned.
                    fileEntry.IsValid = false;
                    
                    foreach (KeyValuePair<string, FwElement> element in GlobalFw.Elements[theFwType])
                    {
                        byte[] theBytes = new byte[element.Value.size * element.Value.length];
                        
                        // Copied before the property check, so every element must fit within
                        // entrySize even when it has no property.
                        Array.Copy(entryArray, element.Value.startInd, theBytes, 0, theBytes.Length);
                        PropertyInfo theProperty = GetType().GetProperty(element.Key);
                        
                        if (theProperty != null)
                        {
                            fileEntry.GetType().GetProperty(element.Key)
                                     .SetValue(fileEntry, GetValue(this.GetType().GetProperty(element.Key).PropertyType,element.Value,theBytes));
                        }                                
                    }
                    // Appended, not replaced: reading twice doubles FileEntries.
                    FileEntries.Add(fileEntry);                    
                }
            }
            catch (Exception e)
            {
                // Only the message is kept, prefixed with the FwType; the original exception is
                // not attached as inner.
                throw new Exception(string.Format("Error reading bytes\n File:\n{0}\n{1}", theFwType, e.Message));
            }
        }

        public virtual void ReadBytes(bool fromFTP)
        {
            FwType theFwType = GetFWType();

            // Raw bytes come through FileOperations.ReadFile; the parsing below matches the path
            // overload.
            byte[] TotalByteArray = ReadFile(FileInfo.fileName, fromFTP);
            
            try
            {                
                byte[] entryArray = new byte[FileInfo.entrySize];
                
                for (int i = CRCHeaderSize; i < (FileInfo.totalSize - 1); i += FileInfo.entrySize)
                {
                    Array.Copy(TotalByteArray, i, entryArray, 0, FileInfo.entrySize);
                    var fileEntry = Activator.CreateInstance(GetType()) as BaseFile;
                    fileEntry.IsValid = false;

                    foreach (KeyValuePair<string,FwElement> element in GlobalFw.Elements[theFwType])
                    {
                        byte[] theBytes = new byte[element.Value.size * element.Value.length];
                        Array.Copy(entryArray, element.Value.startInd, theBytes, 0, theBytes.Length);
                        
                        PropertyInfo theProperty = GetType().GetProperty(element.Key);
                        if (theProperty != null)
						{
                            fileEntry.GetType().GetProperty(element.Key)
                                     .SetValue(fileEntry, GetValue(this.GetType().GetProperty(element.Key).PropertyType,element.Value,theBytes));
						}
                    }
                    FileEntries.Add(fileEntry);                    
                }
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Error reading bytes\n File:\n{0}\n{1}", theFwType, e.Message));
            }
        }

		public virtual void SetDefaults()
		{
		}

		/// <summary>
		/// Writes a text copy to BinaryFolderPath as decimal byte values joined by semicolons, so
		/// {1, 255} becomes "1;255"; raw bytes also go to DebugFolderPath unless IOS is set, and to
		/// FtpFolderPath when BackUp is set. Only the binary folder is created here.
		/// </summary>
		private void WriteByteStringToFile(string fileName, byte[] binaryFile, 
                                           bool IOS = false, bool BackUp = false)
        {                                
            if (!Directory.Exists(BinaryFolderPath))
            {
                Directory.CreateDirectory(BinaryFolderPath); // Create the binary folder if it doesn't exist
            }

            string fullPath = System.IO.Path.Combine(BinaryFolderPath, fileName);
            
            if (File.Exists(fullPath))
            {
                File.Delete(fullPath); // Delete the file if it exists
            } 
            File.WriteAllText(fullPath, String.Join(";", binaryFile)); 

            if (!IOS)
            {
                File.WriteAllBytes(System.IO.Path.Combine(DebugFolderPath, fileName), binaryFile);
            }

            if (BackUp)
            {
                File.WriteAllBytes(System.IO.Path.Combine(FtpFolderPath, fileName), binaryFile);
            }
        }

        /// <summary>
        /// Returns the new entry's index: with 3 entries before the call, it returns 3.
        /// </summary>
        public int AddEntry(BaseFile entry)
		{
            FileEntries.Add(entry);            
            return LastIndex;
		}

        /// <summary>
        /// Is -1 when FileEntries is empty.
        /// </summary>
        public int LastIndex { get { return FileEntries.Count - 1; } }		
    }
}
