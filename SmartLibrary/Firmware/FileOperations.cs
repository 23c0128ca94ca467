/*
 * Converts between firmware binary images and .NET objects, using the layout tables in
 * GlobalFw.Elements, which give each named field's firmware type, offset, slot size and repeat
 * count, and stores whole images in folders set at construction. GetBytes walks an object by
 * reflection and places each field's encoded bytes at its offset. GetValue does the reverse and
 * builds objects from a byte slice. Both recurse whenever a field's type is itself a key of
 * GlobalFw.Elements, so nested structures and lists of structures are handled at any depth.
 * WriteFile, ReadFile and WriteByteStringToFile copy whole images to and from the binary, debug
 * and FTP folders.
 */
namespace SmartLibrary.Firmware
{
    using Enums;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Holds the three folder paths used by the file methods; the two conversion methods use no
    /// instance state and only call each other recursively.
    /// </summary>
    public class FileOperations
    {

        /// <summary>
        /// The binary folder path
        /// </summary>
        public readonly string BinaryFolderPath;

        /// <summary>
        /// The debug folder path
        /// </summary>
        public readonly string DebugFolderPath;

        /// <summary>
        /// The FTP folder path
        /// </summary>
        public readonly string FtpFolderPath;

        /// <summary>
        /// Initializes a new instance of the <see cref="FileOperations"/> class.
        /// </summary>
        public FileOperations()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FileOperations"/> class.
        /// </summary>
        /// <param name="binaryFolderPath">The binary folder path.</param>
        /// <param name="debugFolderPath">The debug folder path.</param>
        /// <param name="ftpFolderPath">The FTP folder path.</param>
        public FileOperations(string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
        {
            // The paths are set only here. With the parameterless constructor they stay null, and
            // the file methods then fail in Path.Combine with ArgumentNullException.
            this.BinaryFolderPath = binaryFolderPath;
            this.DebugFolderPath = debugFolderPath;
            this.FtpFolderPath = ftpFolderPath;
        }

        /// <summary>
        /// Gets the bytes.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="propertyValue">The property value.</param>
        /// <returns>byte array</returns>
        public byte[] GetBytes(FwElement element, object propertyValue)
        {
            try
            {
                byte[] tempPropValue;

                // get the values for the type from the member global variable if the key exist
                if (GlobalFw.Elements.ContainsKey(element.fwType))
                {
                    // this is an element with no array
                    if (element.arrayLength == 0)
                    {
                        tempPropValue = new byte[element.size * element.length];
                        // get the byte[] for each property
                        foreach (KeyValuePair<string, FwElement> subElement in GlobalFw.Elements[element.fwType])
                        {
                            // Each layout key must match a public property name on the object;
                            // otherwise GetProperty returns null and the following GetValue call
                            // throws.
                            var subPropertVal = propertyValue.GetType().GetProperty(subElement.Key).GetValue(propertyValue);
                            // The recursion covers sub-fields that are themselves structures or
                            // arrays.
                            var bytesProp = this.GetBytes(subElement.Value, subPropertVal);
                            // At most subElement.size bytes are copied at startInd. A 12-byte
                            // encoded string in an 8-byte field is cut to 8 bytes, and a shorter
                            // value leaves the rest of the zero-filled buffer as zeros.
                            Array.Copy(bytesProp, 0, tempPropValue, subElement.Value.startInd, bytesProp.Length < subElement.Value.size ? bytesProp.Length : subElement.Value.size);
                        }

                        return tempPropValue;
                    }

                    // read as a collection
                    var tempByteFiles = new List<byte>();

                    // get all the status byets
                    int i = 0;
                    // A list of structures gives one record of element.size bytes per item, packed
                    // with no gaps, so 3 items of size 8 give 24 bytes. The cast only succeeds
                    // when the items are of a reference type; otherwise it yields null and the
                    // loop throws.
                    foreach (var item in propertyValue as IEnumerable<object>)
                    {
                        var tempPropValuetemp = new byte[element.size];
                        foreach (KeyValuePair<string, FwElement> subElement in GlobalFw.Elements[element.fwType])
                        {
                                var subPropertVal = item.GetType().GetProperty(subElement.Key).GetValue(item);
                                var bytesProp = this.GetBytes(subElement.Value, subPropertVal);
                                Array.Copy(bytesProp, 0, tempPropValuetemp, subElement.Value.startInd, bytesProp.Length < subElement.Value.size ? bytesProp.Length : subElement.Value.size);
                        }

                        tempByteFiles.AddRange(tempPropValuetemp);
                        ++i;
                    }

                    return tempByteFiles.ToArray();
                }
                else
                {
                    if (element.arrayLength == 0)
                    {
                        // for enums return one it already has proper bytes
                        if (propertyValue.GetType().BaseType.Equals(typeof(Enum)))
                        {
                            // Unboxing to byte succeeds only for an enum whose underlying type is
                            // byte; the single byte written is the enum's numeric value.
                            return new byte[] { (byte)propertyValue };
                        }
                        else
                        {
                            switch (element.fwType)
                            {
                                case FwType.uint8:
                                case FwType.LANMEZO_BOOLEAN:
                                    // The boxed value must be exactly a byte; an int or bool
                                    // holding the same value fails the unbox.
                                    return new byte[] { (byte)propertyValue };
                                case FwType.uint16:
                                    // The property holds an int, which is unboxed and then
                                    // narrowed to 16 bits; in an unchecked context 70000 becomes
                                    // 4464.
                                    return HelperUtilities.UInt16ToByteArray((UInt16)(int)propertyValue);
                                case FwType.uint32:
                                    // Here the property must hold a long, not an int, for the
                                    // unbox to succeed.
                                    return HelperUtilities.UInt32ToByteArray((UInt32)(long)propertyValue);
                                case FwType.int16:
                                    return HelperUtilities.Int16ToByteArray((Int16)(int)propertyValue);
                                case FwType.character:
                                    // Null and whitespace-only strings encode to an empty array,
                                    // so the caller's zero-filled buffer leaves the whole field as
                                    // zeros.
                                    if (string.IsNullOrWhiteSpace((string)propertyValue))
                                    {
                                        return Encoding.UTF8.GetBytes(string.Empty);
                                    }
                                    else
                                    {
                                        return Encoding.UTF8.GetBytes((string)propertyValue);
                                    }
                                case FwType.float32:
                                    // float32 scalars are held as double and narrowed to single
                                    // precision, so digits beyond float's precision are dropped.
                                    return HelperUtilities.FloatToByteArray((float)(double)propertyValue);
                                default:
                                    // Any other type without a layout entry stops serialization
                                    // with an exception that names the type.
                                    throw new Exception(string.Format("Data type not catered for: {0}", element.fwType));
                            }
                        }
                    }
                    else
                    {
                        switch (element.fwType)
                        {
                            case FwType.uint8:
                            case FwType.LANMEZO_BOOLEAN:
                                // Byte and boolean arrays are copied as they are, so the list
                                // length, not element.arrayLength, sets how many bytes come back.
                                return ((IList<byte>)propertyValue).ToArray<byte>();
                            case FwType.uint16:
                                int count = ((IList<int>)propertyValue).Count();
                                // Each int fills one slot of element.size bytes; with size 2 the
                                // list {1, 2} fills offsets 0 and 2, giving 4 bytes.
                                var tempProp = new byte[count * element.size];
                                for (int i = 0; i < count; i++)
                                {
                                    var bytetemp = HelperUtilities.UInt16ToByteArray((UInt16)((IList<int>)propertyValue)[i]);
                                    // When an encoded value is longer than a slot, only its first
                                    // element.size bytes are kept.
                                    Array.Copy(bytetemp, 0, tempProp, i * element.size, bytetemp.Length < element.size ? bytetemp.Length : element.size);
                                }

                                return tempProp;
                            case FwType.uint32:
                                var count2 = ((IList<int>)propertyValue).Count();
                                var tempProp2 = new byte[count2 * element.size];
                                for (int i = 0; i < count2; i++)
                                {
                                    // uint32 arrays are also held as IList<int>; a value above
                                    // int's range is held as its negative two's complement.
                                    var bytetemp = HelperUtilities.UInt32ToByteArray((UInt32)((IList<int>)propertyValue)[i]);
                                    Array.Copy(bytetemp, 0, tempProp2, i * element.size, bytetemp.Length < element.size ? bytetemp.Length : element.size);
                                }

                                return tempProp2;
                            case FwType.int16:
                                // int16 arrays are held as IList<long>, as GetValue reads them.
                                var count3 = ((IList<long>)propertyValue).Count();
                                // Same slot layout as the uint16 case, with each long narrowed to
                                // Int16 before encoding.
                                var tempProp3 = new byte[count3 * element.size];
                                for (int i = 0; i < count3; i++)
                                {
                                    var bytetemp = HelperUtilities.Int16ToByteArray((Int16)((IList<long>)propertyValue)[i]);
                                    Array.Copy(bytetemp, 0, tempProp3, i * element.size, bytetemp.Length < element.size ? bytetemp.Length : element.size);
                                }

                                return tempProp3;
                            case FwType.character:
                                // A character array is still encoded from one string, not a list,
                                // and its bytes are not split into element slots here.
                                if (string.IsNullOrWhiteSpace((string)propertyValue))
                                {
                                    return Encoding.UTF8.GetBytes(string.Empty);
                                }
                                else
                                {
                                    return Encoding.UTF8.GetBytes((string)propertyValue);
                                }

                            case FwType.float32:
                            default:
                                try
                                {
                                    var floats = new List<byte>();
                                    // float32 arrays and any other type are taken as a sequence of
                                    // boxed bytes. An item of any other type, such as a float,
                                    // raises InvalidCastException, which is replaced by a generic
                                    // message.
                                    foreach (var item in (IEnumerable)propertyValue)
                                    {
                                        floats.Add((byte)item);
                                    }

                                    return floats.ToArray();
                                }
                                catch
                                {
                                    throw new Exception("Data type not catered for");
                                }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows the same exception with its stack intact, so the surrounding try block
                // changes nothing for callers.
                throw;
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="propType">Type of the property.</param>
        /// <param name="element">The element.</param>
        /// <param name="propBytes">The property bytes.</param>
        /// <returns>The type of strut specified when calling the object</returns>
        public object GetValue(Type propType, FwElement element, byte[] propBytes)
        {
            // for datattype in the globlal variable Elements coming froom firmware file, this will handle the properties under it
            if (GlobalFw.Elements.ContainsKey(element.fwType))
            {
                // get the non collecion value types
                if (element.arrayLength == 0)
                {
                    // intialize the object to return
                    var strut = Activator.CreateInstance(propType);

                    // get the byte[] for each property
                    foreach (KeyValuePair<string, FwElement> subElement in GlobalFw.Elements[element.fwType])
                    {
                        // Each sub-field's slice is size * length bytes starting at startInd in
                        // the parent's bytes; propBytes must reach that far or Array.Copy throws.
                        var status = new byte[subElement.Value.size * subElement.Value.length];
                        Array.Copy(propBytes, subElement.Value.startInd, status, 0, status.Length);

                        // The target type for the recursive call comes from the property's
                        // declared type, so nested structures and lists are rebuilt with their
                        // declared types.
                        propType.GetProperty(subElement.Key).SetValue(strut, this.GetValue(propType.GetProperty(subElement.Key).PropertyType, subElement.Value, status));
                    }

                    return strut;
                }
                else
                {
                    // for collection list
                    var collection = Activator.CreateInstance(propType) as IList;

                    // generic parameter
                    var innerType = propType.GetGenericArguments().Single();
                    // propType must be a generic list with exactly one type argument, or Single
                    // throws. i marks the start of the current record and moves on by
                    // element.size, so 24 bytes with size 8 yield records at 0, 8 and 16; a
                    // trailing partial record makes Array.Copy throw.
                    int i = 0;
                    while (i < propBytes.Length)
                    {
                        var strut = Activator.CreateInstance(innerType);

                        // get the byte[] for each property
                        foreach (KeyValuePair<string, FwElement> subElement in GlobalFw.Elements[element.fwType])
                        {
                            var status = new byte[subElement.Value.size * subElement.Value.length];
                            // Sub-field offsets are relative to the record, so they are added to
                            // i.
                            Array.Copy(propBytes, i + subElement.Value.startInd, status, 0, status.Length);

                            var prop = innerType.GetProperty(subElement.Key);
                            prop.SetValue(strut, this.GetValue(prop.PropertyType, subElement.Value, status));
                        }

                        collection.Add(strut);
                        i = i + element.size;
                    }

                    return collection;
                }
            }

            // get the non collecion value types
            if (element.arrayLength == 0)
            {
                // Enums come back as a plain number whose width follows the slice length: 1 byte
                // gives a byte, 2 a UInt16 and 4 a UInt32, and any other length falls back to the
                // first byte.
                if (propType.BaseType.Equals(typeof(Enum)))
                {
                    if (propBytes.Length == 1)
                    {
                        return propBytes[0];
                    }
                    else if (propBytes.Length == 2)
                    {
                        return HelperUtilities.ByteArrayToUInt16(propBytes);
                    }
                    else if (propBytes.Length == 4)
                    {
                        return HelperUtilities.ByteArrayToUInt32(propBytes);
                    }
                    else
                    {
                        return propBytes[0];
                    }
                }
                else if (propType.Equals(typeof(byte)))
                {
                    // A byte property takes the first byte whatever the firmware type, ahead of
                    // the switch.
                    return propBytes[0];
                }

                switch (element.fwType)
                {
                    case FwType.uint8:
                        return propBytes[0];
                    case FwType.uint16:
                        return HelperUtilities.ByteArrayToUInt16(propBytes);
                    case FwType.uint32:
                        return HelperUtilities.ByteArrayToUInt32(propBytes);
                    case FwType.int16:
                        return HelperUtilities.ByteArrayToInt16(propBytes);
                    case FwType.character:
                        // The text ends at the first zero byte (C string); the unused field space
                        // after it is not part of the value.
                        return Encoding.UTF8.GetString(propBytes).Split('\0')[0].Trim();
                    case FwType.float32:
                        return HelperUtilities.ByteArrayToFloat(propBytes);
                    case FwType.LANMEZO_BOOLEAN:
                        // Any non-zero first byte reads as true and zero reads as false; the
                        // result is a boxed bool.
                        return ((propBytes[0] == 0) ? 0 : 1) != 0;
                    default:
                        throw new Exception("Data type not catered for");
                }
            }
            else
            {
                // propType must be a concrete list type with a parameterless constructor; each
                // case below adds one element per slot of element.size bytes.
                var collection = Activator.CreateInstance(propType) as IList;
                switch (element.fwType)
                {
                    case FwType.uint8:
                        var innerType = collection.GetType().GetGenericArguments().Single();
                        int i = 0;
                        while (i < propBytes.Length)
                        {
                            var status = new byte[element.size];
                            Array.Copy(propBytes, i, status, 0, status.Length);
                            // Only the first byte of each slot is kept and converted to the list's
                            // element type, so a List<int> receives values from 0 to 255.
                            collection.Add(Convert.ChangeType(status[0], innerType));
                            i = i + element.size;
                        }

                        break;
                    case FwType.uint16:
                        int j = 0;
                        while (j < propBytes.Length)
                        {
                            var status = new byte[element.size];
                            Array.Copy(propBytes, j, status, 0, status.Length);
                            // Values are boxed as int, matching the IList<int> cast that GetBytes
                            // uses for uint16 arrays.
                            collection.Add((int)HelperUtilities.ByteArrayToUInt16(status));
                            j = j + element.size;
                        }

                        break;
                    case FwType.uint32:
                        int k = 0;
                        while (k < propBytes.Length)
                        {
                            var status = new byte[element.size];
                            Array.Copy(propBytes, k, status, 0, status.Length);
                            // Values are stored as int to match the IList<int> that GetBytes
                            // expects for uint32 arrays.
                            collection.Add((int)HelperUtilities.ByteArrayToUInt32(status));
                            k = k + element.size;
                        }

                        break;
                    case FwType.int16:
                        int j1 = 0;
                        while (j1 < propBytes.Length)
                        {
                            var status = new byte[element.size];
                            Array.Copy(propBytes, j1, status, 0, status.Length);
                            // Values are boxed as long, matching the IList<long> cast that
                            // GetBytes uses for int16 arrays.
                            collection.Add((long)HelperUtilities.ByteArrayToInt16(status));
                            j1 = j1 + element.size;
                        }

                        break;
                    case FwType.character:
                        int j2 = 0;
                        while (j2 < propBytes.Length)
                        {
                            var status = new byte[element.size];
                            Array.Copy(propBytes, j2, status, 0, status.Length);
                            // Each slot becomes one string, cut at its first zero byte and
                            // trimmed, so a 32-byte buffer with size 16 gives two strings.
                            collection.Add(Encoding.UTF8.GetString(status).Split('\0')[0].Trim());
                            j2 = j2 + element.size;
                        }

                        break;
                    default:
                        try
                        {
                            int j3 = 0;
                            while (j3 < propBytes.Length)
                            {
                                var status = new byte[element.size];
                                Array.Copy(propBytes, j3, status, 0, status.Length);
                                // Any other type, float32 included, yields the first byte of each
                                // slot as a byte.
                                collection.Add(status[0]);
                                j3 = j3 + element.size;
                            }
                        }
                        catch
                        {
                            // Failures here, such as an Add into a list that does not accept
                            // bytes, are reported with a generic message.
                            throw new Exception("Data type not catered for");
                        }

                        break;
                }

                return collection;
            }
        }

        /// <summary>
        /// Writes the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="binaryFile">The binary file.</param>
        /// <param name="IOS">if set to <c>true</c> [ios].</param>
        /// <param name="BackUp">if set to <c>true</c> [back up].</param>
        public void WriteFile(string fileName, byte[] binaryFile, bool IOS = false, bool BackUp = false)
        {
                // The binary folder copy is written first and in every call. WriteAllBytes
                // replaces an existing file but does not create missing folders, so each target
                // folder must already exist.
                File.WriteAllBytes(Path.Combine(this.BinaryFolderPath, fileName), binaryFile);

                if (!IOS)
                {
                    // Skipped when IOS is set, so those images go only to the binary folder and,
                    // with BackUp, to the FTP folder.
                    File.WriteAllBytes(Path.Combine(this.DebugFolderPath, fileName), binaryFile);
                }

                if (BackUp)
                {
                    // The FTP copy is made only on request; if an earlier write throws, the later
                    // copies are not made.
                    File.WriteAllBytes(Path.Combine(this.FtpFolderPath, fileName), binaryFile);
                }
        }

        /// <summary>
        /// Reads the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="BackUp">if set to <c>true</c> [back up].</param>
        /// <returns>the bytes for the file read</returns>
        public byte[] ReadFile(string fileName, bool BackUp = false)
        {
            byte[] tempFileFromBinFile;

            // The debug folder is never read; BackUp picks the FTP copy over the binary one. A
            // missing file throws FileNotFoundException.
            if (!BackUp)
            {
                tempFileFromBinFile = File.ReadAllBytes(Path.Combine(this.BinaryFolderPath, fileName));
            }
            else
            {
                tempFileFromBinFile = File.ReadAllBytes(Path.Combine(this.FtpFolderPath, fileName));
            }

            return tempFileFromBinFile;
        }

        /// <summary>
        /// Writes the bytes as string to file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="binaryFile">The binary file.</param>
        /// <param name="IOS">if set to <c>true</c> [ios].</param>
        /// <param name="BackUp">if set to <c>true</c> [back up].</param>
        private void WriteByteStringToFile(string fileName, byte[] binaryFile, bool IOS = false, bool BackUp = false)
        {
                // Unlike WriteFile, this method creates the binary folder when it is absent,
                // though not the debug or FTP folders.
                if (!Directory.Exists(this.BinaryFolderPath))
                {
                    Directory.CreateDirectory(this.BinaryFolderPath);
                }

                string fullPath = Path.Combine(this.BinaryFolderPath, fileName);

                if (File.Exists(fullPath))
                {
                    File.Delete(fullPath);
                }

                // The binary folder gets text, not bytes: each byte is written as a decimal number
                // and joined with ';', so {1, 255, 16} becomes 1;255;16.
                File.WriteAllText(fullPath, string.Join(";", binaryFile));

                if (!IOS)
                {
                    // The debug and FTP copies get the raw bytes, so their format differs from the
                    // text file in the binary folder.
                    File.WriteAllBytes(Path.Combine(this.DebugFolderPath, fileName), binaryFile);
                }

                if (BackUp)
                {
                    File.WriteAllBytes(Path.Combine(this.FtpFolderPath, fileName), binaryFile);
                }
        }
    }
}
