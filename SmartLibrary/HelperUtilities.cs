/*
 * Provides static helpers used across the library, with no shared state between calls. Reflection
 * helpers read custom attributes from enum members, enum types or table classes, falling back to a
 * default when the attribute is absent. Conversion helpers move numbers and marshalled structs to
 * and from byte arrays, fixing little-endian order for numbers. Log entry decoding builds on those
 * conversions: it picks a target structure from the product type and config version, then slices
 * the raw bytes into fields. Other helpers check email, name, company and phone strings by regex,
 * produce an MD5 file hash, and format Bluetooth addresses as colon-separated hex and back.
 */
using SmartLibrary.SmartProducts;
using SQLite;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
namespace SmartLibrary
{
    /// <summary>
    /// Every member is static, so nothing is carried between calls and no instance is needed.
    /// </summary>
    public class HelperUtilities
    {
        /// <summary>
        /// Looks up the enum field whose name equals value.ToString() and returns its
        /// DescriptionAttribute text, or the member name when there is none. Unlike the other
        /// attribute readers here, the fallback is the name, not an empty string.
        /// </summary>
        public static string GetEnumDescription(Enum value)
        {
            var fi = value.GetType().GetField(value.ToString());

            // GetField returns null when ToString does not produce a single field name, for
            // example an undefined value such as (MyEnum)99 giving "99", or a flags combination
            // giving "A, B".
            if (fi == null)
            {
                return value.ToString();
            }

            // Inheritance is not searched here (false), and when several descriptions exist only
            // the first is used.
            var attributes = fi.GetCustomAttributes(typeof(DescriptionAttribute), false) as DescriptionAttribute[];

            if (attributes != null && attributes.Length != 0)
                return attributes[0].Description;
            else
                return value.ToString();
        }

        /// <summary>
        /// Reads TranslatedDescription from the enum type itself rather than from the member, so
        /// every member of one enum gets the same text. Without that attribute, the member name is
        /// returned.
        /// </summary>
        public static string GetEnumTypeDescription(Enum value)
        {
            TranslatedDescription attribute = value.GetType().GetCustomAttribute(typeof(TranslatedDescription), false) as TranslatedDescription;

            if (attribute != null)
            {
                return attribute.Description;
            }

            return value.ToString();
        }

        /// <summary>
        /// Passes the member's ConfigVersion attribute value to the Version constructor. A missing
        /// attribute or any exception returns new Version(), which is 0.0. This includes an
        /// undefined enum value, where GetField gives null, and a version string that cannot be
        /// parsed.
        /// </summary>
        public static Version GetConfigVersion(Enum value)
        {
            try
            {
                // Chaining GetCustomAttributes directly onto GetField means a null field throws
                // NullReferenceException, which the catch below turns into the default.
                ConfigVersion[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(ConfigVersion), true) as ConfigVersion[];

                if (attribute != null && attribute.Length > 0)
                {
                    return new Version(attribute[0].Version);
                }
                else
                {
                    return new Version();
                }
            }
            catch
            {
                return new Version();
            }
        }

        /// <summary>
        /// Same lookup pattern as GetConfigVersion, but for ExtendedDescription. It returns
        /// string.Empty, not the member name, when the attribute is missing or the lookup fails.
        /// </summary>
        public static string GetExtendedDescription(Enum value)
        {
            try
            {
                ExtendedDescription[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(ExtendedDescription), true) as ExtendedDescription[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].Description;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }


        /// <summary>
        /// Reads the member's ExtendedSDO4Description, with string.Empty for a missing attribute or
        /// a failed lookup.
        /// </summary>
        public static string GetExtendedSDO4Description(Enum value)
        {
            try
            {
                ExtendedSDO4Description[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(ExtendedSDO4Description), true) as ExtendedSDO4Description[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].Description;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Reads the member's GroupDescription, with string.Empty for a missing attribute or a
        /// failed lookup.
        /// </summary>
        public static string GetGroupDescription(Enum value)
        {
            try
            {
                GroupDescription[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(GroupDescription), true) as GroupDescription[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].Description;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the member's OrderSequence order, or 0 when the attribute is missing or the
        /// lookup fails. An undecorated member therefore sorts the same as one explicitly given
        /// order 0.
        /// </summary>
        public static int GetOrderSequence(Enum value)
        {
            try
            {
                OrderSequence[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(OrderSequence), true) as OrderSequence[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].Order;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                return 0;
            }
        }
        

        /// <summary>
        /// Reads the member's DashboardDescription, with string.Empty for a missing attribute or a
        /// failed lookup.
        /// </summary>
        public static string GetDashboardDescription(Enum value)
        {
            try
            {
                DashboardDescription[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DashboardDescription), true) as DashboardDescription[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].Description;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Takes a class type rather than an enum and returns the Name from its SQLite
        /// TableAttribute. It yields string.Empty when the class is undecorated, or when the lookup
        /// throws, for example on a null type.
        /// </summary>
        public static string GetTableName(Type table)
        {
            try
            {
                TableAttribute attribute = table.GetCustomAttribute(typeof(TableAttribute)) as TableAttribute;

                if (attribute != null)
                {
                    return attribute.Name;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Member-level counterpart of GetEnumTypeDescription: it reads TranslatedDescription from
        /// the enum field, not the enum type, and returns string.Empty rather than the name.
        /// </summary>
        public static string GetTranslatedDescription(Enum value)
        {
            try
            {
                TranslatedDescription[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(TranslatedDescription), true) as TranslatedDescription[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].Description;
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the Value of the member's GenericBool attribute. When the attribute is absent or
        /// the lookup fails, it gives false, so callers cannot tell a missing attribute from an
        /// explicit false.
        /// </summary>
        public static bool GetGenericBool(Enum value)
        {
            try
            {
                GenericBool[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(GenericBool), true) as GenericBool[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].Value;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the Requirements array from the member's TestRequirements attribute. A missing
        /// attribute or a failure gives a new empty array instead of null.
        /// </summary>
        public static string[] GetTestRequirement(Enum value)
        {
            try
            {
                TestRequirements[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(TestRequirements), true) as TestRequirements[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].Requirements;
                }
                else
                {
                    return new string[0];
                }
            }
            catch
            {
                return new string[0];
            }
        }

        /// <summary>
        /// Returns IsSubTest from the member's SubTest attribute, defaulting to false when the
        /// attribute is missing or the lookup fails.
        /// </summary>
        public static bool GetSubTest(Enum value)
        {
            try
            {
                SubTest[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(SubTest), true) as SubTest[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].IsSubTest;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns IconName from the member's EnumIcon attribute, or string.Empty when there is
        /// none.
        /// </summary>
        public static string GetEnumIcon(Enum value)
        {
            try
            {
                EnumIcon[] attribute = value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(EnumIcon), true) as EnumIcon[];

                if (attribute != null && attribute.Length > 0)
                {
                    return attribute[0].IconName;
                }
                else
                    return string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Converts ushort ( 16bit ) to a little-endian Byte array
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static byte[] UInt16ToByteArray(UInt16 number)
        {
            byte[] array = BitConverter.GetBytes(number); // get the bytes from the number 

            if (BitConverter.IsLittleEndian == false) // checks if reversal is needed to match little endian byte order
                Array.Reverse(array);

            // Example: 0x1234 gives {0x34, 0x12} on every host, because big-endian hosts have
            // their bytes reversed above.
            return array;
        }

        /// <summary>
        /// Converts a short to two bytes in little-endian order; -2 (0xFFFE) gives {0xFE, 0xFF}.
        /// </summary>
        public static byte[] Int16ToByteArray(Int16 number)
        {
            byte[] array = BitConverter.GetBytes(number); // get the bytes from the number 

            if (BitConverter.IsLittleEndian == false) // checks if reversal is needed to match little endian byte order
                Array.Reverse(array);

            return array;
        }

        /// <summary>
        /// Decodes a little-endian short from an array of exactly two bytes; any other length
        /// returns -1. That is the same result as a genuine {0xFF, 0xFF} input. On big-endian hosts
        /// the caller's own array is reversed in place before decoding.
        /// </summary>
        public static Int16 ByteArrayToInt16(byte[] bytes)
        {
            if (bytes.Length != 2)
            {
                return -1;
            }

            if (BitConverter.IsLittleEndian == false)
                Array.Reverse(bytes);

            return BitConverter.ToInt16(bytes, 0);
        }

        /// <summary>
        /// Decodes a little-endian ushort from exactly two bytes, returning 0 for any other length.
        /// For example, {0x34, 0x12} gives 0x1234.
        /// </summary>
        public static UInt16 ByteArrayToUInt16(byte[] bytes)
        {
            if (bytes.Length != 2)
            {
                return 0;
            }

            if (BitConverter.IsLittleEndian == false)
                Array.Reverse(bytes);

            return BitConverter.ToUInt16(bytes, 0);
        }

        /// <summary>
        /// Converts int ( 32bit ) to a little-endian Byte array
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static byte[] Int32ToByteArray(Int32 number)
        {
            // Converts an int to four bytes in little-endian order; 1 gives {0x01, 0x00, 0x00,
            // 0x00}.
            byte[] array = BitConverter.GetBytes(number); // get the bytes from the number 

            if (BitConverter.IsLittleEndian == false) // checks if reversal is needed to match little endian byte order
                Array.Reverse(array);

            return array;
        }

        /// <summary>
        /// Converts uint ( 32bit ) to a little-endian Byte array
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public static byte[] UInt32ToByteArray(UInt32 number)
        {
            // Converts a uint to four bytes in little-endian order; 0x01020304 gives {0x04, 0x03,
            // 0x02, 0x01}.
            byte[] array = BitConverter.GetBytes(number); // get the bytes from the number 

            if (BitConverter.IsLittleEndian == false) // checks if reversal is needed to match little endian byte order
                Array.Reverse(array);

            return array;
        }

        /// <summary>
        /// Unlike the 16-bit readers, this accepts four or more bytes and decodes only the first
        /// four; fewer than four returns -1. For example, {0x01, 0x00, 0x00, 0x00, 0xAA} gives 1.
        /// </summary>
        public static Int32 ByteArrayToInt32(byte[] bytes)
        {
            if (bytes.Length < 4)
            {
                return -1;
            }

            if (BitConverter.IsLittleEndian == false)
                Array.Reverse(bytes);

            return BitConverter.ToInt32(bytes, 0);
        }

        /// <summary>
        /// Decodes a little-endian uint from the first four bytes. It returns 0 when fewer than
        /// four bytes are supplied.
        /// </summary>
        public static UInt32 ByteArrayToUInt32(byte[] bytes)
        {
            if (bytes.Length < 4)
            {
                return 0;
            }

            if (BitConverter.IsLittleEndian == false)
                Array.Reverse(bytes);

            return BitConverter.ToUInt32(bytes, 0);
        }

        /// <summary>
        /// Decodes a little-endian ulong from the first eight bytes, returning 0 when fewer than
        /// eight are supplied.
        /// </summary>
        public static UInt64 ByteArrayToUInt64(byte[] bytes)
        {
            if (bytes.Length < 8)
            {
                return 0;
            }

            if (BitConverter.IsLittleEndian == false)
                Array.Reverse(bytes);

            return BitConverter.ToUInt64(bytes, 0);
        }

        /// <summary>
        /// Decodes a little-endian long from the first eight bytes. A short array gives 0 here, not
        /// -1 as in the 16- and 32-bit signed readers.
        /// </summary>
        public static Int64 ByteArrayToInt64(byte[] bytes)
        {
            if (bytes.Length < 8)
            {
                return 0;
            }

            if (BitConverter.IsLittleEndian == false)
                Array.Reverse(bytes);

            return BitConverter.ToInt64(bytes, 0);
        }

        /// <summary>
        /// Converts a long to eight bytes in little-endian order; 1 gives {0x01, 0, 0, 0, 0, 0, 0,
        /// 0}.
        /// </summary>
        public static byte[] Int64ToByteArray(Int64 number)
        {
            byte[] array = BitConverter.GetBytes(number); // get the bytes from the number 

            if (BitConverter.IsLittleEndian == false) // checks if reversal is needed to match little endian byte order
                Array.Reverse(array);

            return array;
        }

        /// <summary>
        /// Converts a ulong to eight bytes in little-endian order, matching ByteArrayToUInt64.
        /// </summary>
        public static byte[] UInt64ToByteArray(UInt64 number)
        {
            byte[] array = BitConverter.GetBytes(number); // get the bytes from the number 

            if (BitConverter.IsLittleEndian == false) // checks if reversal is needed to match little endian byte order
                Array.Reverse(array);

            return array;
        }

        /// <summary>
        /// Decodes an IEEE 754 double from the first eight little-endian bytes, returning 0 when
        /// fewer than eight are supplied.
        /// </summary>
        public static double ByteArrayToDouble(byte[] bytes)
        {
            if (bytes.Length < 8)
            {
                return 0;
            }

            if (BitConverter.IsLittleEndian == false)
                Array.Reverse(bytes);

            return BitConverter.ToDouble(bytes, 0);
        }

        /// <summary>
        /// Converts a double to eight little-endian bytes; 1.0 gives {0, 0, 0, 0, 0, 0, 0xF0,
        /// 0x3F}.
        /// </summary>
        public static byte[] DoubleToByteArray(double number)
        {
            byte[] array = BitConverter.GetBytes(number); // get the bytes from the number 

            if (BitConverter.IsLittleEndian == false) // checks if reversal is needed to match little endian byte order
                Array.Reverse(array);

            return array;
        }

        /// <summary>
        /// Decodes an IEEE 754 float from the first four little-endian bytes, returning 0 when
        /// fewer than four are supplied.
        /// </summary>
        public static float ByteArrayToFloat(byte[] bytes)
        {
            if (bytes.Length < 4)
            {
                return 0;
            }

            if (BitConverter.IsLittleEndian == false)
                Array.Reverse(bytes);

            return BitConverter.ToSingle(bytes, 0);
        }

        /// <summary>
        /// Converts a float to four little-endian bytes; 1.0f gives {0x00, 0x00, 0x80, 0x3F}.
        /// </summary>
        public static byte[] FloatToByteArray(float number)
        {
            byte[] array = BitConverter.GetBytes(number); // get the bytes from the number 

            if (BitConverter.IsLittleEndian == false) // checks if reversal is needed to match little endian byte order
                Array.Reverse(array);

            return array;
        }

        /// <summary>
        /// Copies an object into bytes using its unmanaged marshalled layout, so size and field
        /// order come from the struct's layout attributes. Byte order follows the host, since no
        /// little-endian adjustment is applied here.
        /// </summary>
        public static byte[] ObjectToByteArray(Object obj)
        {
            int size = Marshal.SizeOf(obj);

            byte[] arr = new byte[size];

            // The unmanaged buffer is needed because StructureToPtr writes only to native memory;
            // its contents are then copied into the managed array.
            IntPtr ptr = Marshal.AllocHGlobal(size);

            try
            {
                // false tells the marshaller not to free old contents at ptr, because the buffer
                // was freshly allocated and holds nothing to release.
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, arr, 0, size);
            }
            finally
            {
                // Freeing in finally releases the unmanaged buffer even when marshalling throws.
                Marshal.FreeHGlobal(ptr);
            }

            return arr;
        }

        /// <summary>
        /// Reverse of ObjectToByteArray. It requires T to have a parameterless constructor, and
        /// arrBytes must hold at least Marshal.SizeOf(T) bytes. Extra trailing bytes are ignored.
        /// </summary>
        public static T ByteArrayToObject<T>(byte[] arrBytes)
        {
            try
            {
                // The throwaway instance exists only so Marshal.SizeOf and GetType can be given an
                // object.
                T obj = (T)Activator.CreateInstance(typeof(T));

                int size = Marshal.SizeOf(obj);

                IntPtr ptr = Marshal.AllocHGlobal(size);

                // Copies exactly size bytes; a shorter array makes Marshal.Copy throw, which is
                // reported through the wrapping exception below.
                Marshal.Copy(arrBytes, 0, ptr, size);

                obj = (T)Marshal.PtrToStructure(ptr, obj.GetType());

                Marshal.FreeHGlobal(ptr);

                return obj;
            }
            catch (Exception ex)
            {
                // Every failure, including creation, sizing, copy or conversion, becomes a plain
                // Exception whose message carries the target type and the inner exception text.
                throw new Exception(string.Format("Error converting byte array to object\nTargetObject: {0}\nException:\n{1}", typeof(T), ex));
            }
        }

        public static bool ValidateEmail(string email)
        {
            // check for empty email
            if (string.IsNullOrWhiteSpace(email))
                return false;

            // check if email follow the correct pattern
            string validationPattern = @"^([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,})$"; // pattern for validating user email address

            return Regex.IsMatch(email, validationPattern);
        }

        /// <summary>
        /// The character class is not anchored and has no quantifier, so one letter, underscore,
        /// hyphen, question mark or whitespace character anywhere is enough to match. Together with
        /// the length of at least 3, "ab1" is accepted and "123" is rejected.
        /// </summary>
        public static bool ValidateName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return false;

            else
            {
                string validationPattern = @"[A-Za-z_?\-?\s?]"; // pattern for validating names

                return (Regex.IsMatch(name, validationPattern) && name.Length >= 3 ? true : false);
            }

        }

        /// <summary>
        /// Same approach as ValidateName, with digits and dots also in the class. Any
        /// three-character string containing one of those characters, such as "123", is accepted.
        /// </summary>
        public static bool ValidateCompanyName(string company)
        {
            if (string.IsNullOrEmpty(company))
                return false;

            else
            {
                string validationPattern = @"[A-Za-z0-9_?\.?\-?\s?]"; // pattern for validating company name

                return (Regex.IsMatch(company, validationPattern) && company.Length >= 3 ? true : false);
            }
        }

        /// <summary>
        /// The class matches a single plus, question mark or digit anywhere, and the length check
        /// counts every character, separators included. For example, "abcdefghi1" passes because it
        /// has one digit and is ten characters long.
        /// </summary>
        public static bool ValidatePhoneNumber(string number)
        {
            if (string.IsNullOrEmpty(number))
                return false;

            else
            {
                string validationPattern = @"[\+?0-9]"; // pattern for validating phone numbers

                return (Regex.IsMatch(number, validationPattern) && number.Length >= 10 ? true : false);
            }
        }

        /// <summary>
        /// Streams the file through MD5 and returns the 16-byte digest as 32 lowercase hex
        /// characters. Any failure, such as a missing or locked file, gives string.Empty.
        /// </summary>
        public static string GetFileHash(string filePath)
        {
            try
            {
                using (var md5 = MD5.Create())
                {
                    using (var stream = File.OpenRead(filePath))
                    {
                        var hash = md5.ComputeHash(stream);    // MD5 hash data

                        // Hash is 128bit in string format, divided in groups of 2 by '-'.
                        // Only '-' is replaced to '' and string is returned as lowercase invariant
                        return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Builds a log entry structure from raw bytes, choosing the structure type from the
        /// product type and its ConfigVersion. The result is returned as object, so callers cast it
        /// to the expected type. Each branch uses the same layout: bytes 0-1 logType, 2-3
        /// logHandle, 4-5 msMinute, 6-7 minutesMonth, all little-endian, then byte 8 monthsEpoch
        /// and bytes 9 onward as data. Arrays shorter than nine bytes throw at byteArray[8].
        /// </summary>
        public static object DeserializeLogEntry(SmartProduct product, byte[] byteArray)
        {
            switch (product.ProductType)
            {
                case Enums.Products.D3Smart:

                    // D3Smart is decoded only for config versions below 2.0; 1.5 maps to the
                    // ConfigV5_0 entry type, and 2.0 or later throws.
                    if (product.ConfigVersion < new Version(2, 0))
                    {
                        return new SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_LOG_ENTRY()
                        {
                            logType = (SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                            logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                            msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                            minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                            monthsEpoch = byteArray[8],
                            data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
                        };
                    }
                    else
                    {
                        throw new NotImplementedException(string.Format("Config version: {0} not catered for in DeserializeLogEntry", product.ConfigVersion));
                    }

                // D5Smart is the one product split across two structure types. A config below 5.0,
                // such as 4.2, uses ConfigV4_0, whose logType enum comes from the matching
                // ConfigV4_0 firmware namespace. Versions 5.x and 6.x use ConfigV5_0, and 7.0 or
                // later throws.
                case Enums.Products.D5Smart:

                    if (product.ConfigVersion < new Version(5, 0))
                    {
                        return new SmartProducts.D5.ConfigV4_0.BLE.BLEObjects.INFRATP_LOG_ENTRY()
                        {
                            logType = (SmartProducts.D5.ConfigV4_0.Firmware.Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                            logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                            msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                            minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                            monthsEpoch = byteArray[8],
                            data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
                        };
                    }
                    else if (product.ConfigVersion < new Version(6, 0))
                    {
                        // The 5.x and 6.x branches build the same ConfigV5_0 structure from the
                        // same byte offsets; only the version ranges differ.
                        return new SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_LOG_ENTRY()
                        {
                            logType = (SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                            logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                            msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                            minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                            monthsEpoch = byteArray[8],
                            data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
                        };
                    }
                    else if (product.ConfigVersion < new Version(7, 0))
                    {
                        return new SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_LOG_ENTRY()
                        {
                            logType = (SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                            logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                            msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                            minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                            monthsEpoch = byteArray[8],
                            data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
                        };
                    }
                    else
                    {
                        throw new NotImplementedException(string.Format("Config version: {0} not catered for in DeserializeLogEntry", product.ConfigVersion));
                    }

                // D5SmartV2 accepts config versions below 3.0, covering both the 1.x and 2.x
                // branches with ConfigV5_0; 3.0 or later throws.
                case Enums.Products.D5SmartV2:

                    if (product.ConfigVersion < new Version(2, 0))
                    {
                        return new SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_LOG_ENTRY()
                        {
                            logType = (SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                            logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                            msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                            minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                            monthsEpoch = byteArray[8],
                            data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
                        };
                    }
                    else if (product.ConfigVersion < new Version(3, 0))
                    {
                        return new SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_LOG_ENTRY()
                        {
                            logType = (SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                            logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                            msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                            minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                            monthsEpoch = byteArray[8],
                            data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
                        };
                    }
                    else
                    {
                        throw new NotImplementedException(string.Format("Config version: {0} not catered for in DeserializeLogEntry", product.ConfigVersion));
                    }

                // D10Smart, D10TurboSmart and D20Smart each accept only config versions below 2.0
                // and decode to the ConfigV5_0 structure.
                case Enums.Products.D10Smart:

                    if (product.ConfigVersion < new Version(2, 0))
                    {
                        return new SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_LOG_ENTRY()
                        {
                            logType = (SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                            logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                            msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                            minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                            monthsEpoch = byteArray[8],
                            data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
                        };
                    }
                    else
                    {
                        throw new NotImplementedException(string.Format("Config version: {0} not catered for in DeserializeLogEntry", product.ConfigVersion));
                    }

                case Enums.Products.D10TurboSmart:

                    if (product.ConfigVersion < new Version(2, 0))
                    {
                        return new SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_LOG_ENTRY()
                        {
                            logType = (SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                            logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                            msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                            minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                            monthsEpoch = byteArray[8],
                            data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
                        };
                    }
                    else
                    {
                        throw new NotImplementedException(string.Format("Config version: {0} not catered for in DeserializeLogEntry", product.ConfigVersion));
                    }

                case Enums.Products.D20Smart:

                    if (product.ConfigVersion < new Version(2, 0))
                    {
                        return new SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_LOG_ENTRY()
                        {
                            logType = (SmartProducts.D5.ConfigV5_0.Firmware.Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                            logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                            msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                            minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                            monthsEpoch = byteArray[8],
                            data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
                        };
                    }
                    else
                    {
                        throw new NotImplementedException(string.Format("Config version: {0} not catered for in DeserializeLogEntry", product.ConfigVersion));
                    }

                // Any product type without a case here throws NotImplementedException naming the
                // product, instead of returning null.
                default:
                    throw new NotImplementedException(string.Format("Product: {0} not catered for in DeserializeLogEntry", product.ProductType));
            }
        }

        /// <summary>
        /// Reverses the byte order, so the last input byte is printed first, and joins two-digit
        /// uppercase hex bytes with colons. When the result is longer than 17 characters, the first
        /// 6 characters are dropped and the next 17 kept. Example: {01..08} reverses to
        /// "08:07:06:05:04:03:02:01", which becomes "06:05:04:03:02:01".
        /// </summary>
        public static string PhotonBeamAddressToString(byte[] bleAddress)
        {
            byte[] reversedHdrAddr = bleAddress.Reverse().ToArray();

            string hdrAddrStr = "";

            for (int i = 0; i < reversedHdrAddr.Length; i++)
            {
                string str = null;

                // Padding values below 16 with a leading zero keeps every byte at two characters,
                // the same result as the "X2" format used in GetMacFromAdvertisementRecord.
                if (reversedHdrAddr[i] < 16)
                    str = "0" + reversedHdrAddr[i].ToString("X"); // convert byte to hex string and add a leading zero
                else
                    str = reversedHdrAddr[i].ToString("X"); // convert byte to hex string

                if (i == reversedHdrAddr.Length - 1)
                    hdrAddrStr += str;
                else
                    hdrAddrStr += str + ":";
            }

            // 17 characters is six hex pairs plus five colons, the length of a six-byte address.
            // Substring(6, 17) skips the first two printed bytes with their colons and then needs
            // 17 more characters.
            if (hdrAddrStr.Length > 17)
            {
                hdrAddrStr = hdrAddrStr.Substring(6, 17);
            }

            return hdrAddrStr;
        }
        /// <summary>
        /// Method of converting advert record byte array of mac address to a string
        /// </summary>
        /// <param name="bleAddress"></param>
        /// <returns></returns>
        public static string GetMacFromAdvertisementRecord(byte[] bleAddress)
        {
            // Same reversal, formatting and trimming as PhotonBeamAddressToString, with "X2"
            // producing the two-digit padding directly.
            byte[] reversedHdrAddr = bleAddress.Reverse().ToArray();

            string hdrAddrStr = "";

            for (int i = 0; i < reversedHdrAddr.Length; i++)
            {
                string str = null;

                str = reversedHdrAddr[i].ToString("X2"); // convert byte to hex string

                if (i == reversedHdrAddr.Length - 1)
                    hdrAddrStr += str;
                else
                    hdrAddrStr += str + ":";
            }

            if (hdrAddrStr.Length > 17)
            {
                hdrAddrStr = hdrAddrStr.Substring(6, 17);
            }

            return hdrAddrStr;
        }

        /// <summary>
        /// Inverse of the formatting helpers. Colons become hyphens, a separator
        /// PhysicalAddress.Parse accepts, and the parsed bytes are reversed back into input order.
        /// Example: "AA:BB:CC:DD:EE:FF" gives {0xFF, 0xEE, 0xDD, 0xCC, 0xBB, 0xAA}, which
        /// GetMacFromAdvertisementRecord turns back into the same string.
        /// </summary>
        public static byte[] AddressStringToByteArray(string address)
        {
            if (address.IndexOf(':') > 0)
            {
                address = address.Replace(':', '-');
            }

            return PhysicalAddress.Parse(address).GetAddressBytes().Reverse().ToArray();
        }
        /// <summary>
        /// When arguments are omitted, the compiler fills path with the caller's source file and
        /// caller with the calling member's name. The body does nothing with message, path or
        /// caller.
        /// </summary>
        public static void PrintDebugMessage(string message, [CallerFilePath] string path = null, [CallerMemberName] string caller = null)
        {
        }
        /// <summary>
        /// Overload for non-string messages, with the same caller-information defaults and an empty
        /// body.
        /// </summary>
        public static void PrintDebugMessage(object message, [CallerFilePath] string path = null, [CallerMemberName] string caller = null)
        {
        }
    }
}
