/*
 * Declares the attribute types that tag firmware data types, enums and tests with metadata, which
 * other code reads back through reflection. Most are plain holders: their constructors copy the
 * arguments into public fields and use fixed defaults for any argument left out.
 * TranslateInfoAttribute does more. Its constructors walk a chain of structure keys through
 * GlobalFw.per_fw_data_structs to find the firmware type of the final field and how many array
 * elements it spans. Those tables must therefore be filled before the attribute is instantiated.
 */
using System;
using System.Linq;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary
{
    /// <summary>
    /// AllowMultiple lets one target carry several BasicInfo tags, for example with different
    /// categories or blocks.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.All, AllowMultiple = true)]
    public class BasicInfoAttribute : System.Attribute
    {
        public FwCategory fwCategory;
        public Block block;
        public string description;
        public FwType fwType;

        /// <summary>
        /// Every constructor sets fwCategory. An omitted block becomes Block.None, an omitted
        /// fwType becomes FwType.Unknown, and an omitted description stays null.
        /// </summary>
        public BasicInfoAttribute(FwCategory fwCategory)
        {
            this.fwCategory = fwCategory;
            this.block = Block.None;
            this.fwType = FwType.Unknown;
        }

        public BasicInfoAttribute(FwCategory fwCategory, FwType fwType)
        {
            this.fwCategory = fwCategory;
            this.block = Block.None;
            this.fwType = fwType;
        }

        public BasicInfoAttribute(FwCategory fwCategory, Block block)
        {
            this.fwCategory = fwCategory;
            this.block = block;
            this.fwType = FwType.Unknown;
        }

        public BasicInfoAttribute(FwCategory fwCategory, Block block, FwType fwType)
        {
            this.fwCategory = fwCategory;
            this.block = block;
            this.fwType = fwType;
        }

        public BasicInfoAttribute(FwCategory fwCategory, Block block, string description)
        {
            this.fwCategory = fwCategory;
            this.block = block;
            this.description = description;
            this.fwType = FwType.Unknown;
        }

        public BasicInfoAttribute(FwCategory fwCategory, Block block, FwType fwType, string description)
        {
            this.fwCategory = fwCategory;
            this.block = block;
            this.description = description;
            this.fwType = fwType;
        }


        /// <summary>
        /// This class is nested inside BasicInfoAttribute, so it is applied through the qualified
        /// name BasicInfoAttribute.TableType. It records a single Type argument.
        /// </summary>
        public class TableTypeAttribute : System.Attribute
        {
            public Type type;


            public TableTypeAttribute(Type type)
            {
                this.type = type;
            }
        }


        /// <summary>
        /// Also nested; it holds the one string given where the attribute is applied.
        /// </summary>
        public class PropertyStringAttribute : System.Attribute
        {
            public string prop;
            public PropertyStringAttribute(string prop)
            {
                this.prop = prop;
            }


        }


    }

    /// <summary>
    /// Each version number left out of a constructor is stored as -1, so a reader can tell a
    /// missing version from version 0. For example, VersionAttribute(p, 3) yields commsVersion 3
    /// and -1 for both file version fields.
    /// </summary>
    public class VersionAttribute : System.Attribute
    {
        public Products product;
        public int commsVersion;
        public int fileVersionMajor;
        public int fileVersionMinor;

        public VersionAttribute(Products product)
        {
            this.product = product;
            this.commsVersion = -1;
            this.fileVersionMajor = -1;
            this.fileVersionMinor = -1;
        }

        public VersionAttribute(Products product, int commsVersion)
        {
            this.product = product;
            this.commsVersion = commsVersion;
            this.fileVersionMajor = -1;
            this.fileVersionMinor = -1;
        }

        public VersionAttribute(Products product, int fileVersionMajor, int fileVersionMinor)
        {
            this.product = product;
            this.commsVersion = -1;
            this.fileVersionMajor = fileVersionMajor;
            this.fileVersionMinor = fileVersionMinor;
        }

        public VersionAttribute(Products product, int commsVersion, int fileVersionMajor, int fileVersionMinor)
        {
            this.product = product;
            this.commsVersion = commsVersion;
            this.fileVersionMajor = fileVersionMajor;
            this.fileVersionMinor = fileVersionMinor;
        }
    }

    /// <summary>
    /// keys is a path through nested firmware structures. keys[0] is a field of structType, and
    /// each later key is a field of the structure type named by the key before it. Constructing the
    /// attribute resolves that path straight away.
    /// </summary>
    public class TranslateInfoAttribute : System.Attribute
    {
        public string[] keys;
        public Type structType;
        public FwType fwType;
        public byte[][] bytes;
        public int byteInd;
        public int arrayLength;
        public int arrayByteInd;
        public int arrayByteSize;
        /// <summary>
        /// Resets the offsets and sets arrayLength to 1, then walks the keys. A path with no array
        /// level ends with arrayLength 1 and a single slot in bytes.
        /// </summary>
        private void InitialiseByteArray()
        {

            bool haveEnteredArray = false;
            byteInd = 0;
            arrayByteInd = 0;
            arrayByteSize = 0;
            arrayLength = 1;
            Type currentType = structType;
            for (int i = 0; i < keys.Length; i++)
            {
                // Each key is looked up in the structure reached by the previous key, starting
                // from structType.
                FwDataStructures structTest = GlobalFw.per_fw_data_structs[currentType];
                Data ind = structTest.data[keys[i]];
                // currentType only moves for non-final keys. After the loop it is therefore the
                // structure that holds the last key, which the lookup after the loop relies on.
                if (i < keys.Length - 1)
                {
                    currentType = ind.structType;
                }
                // A non-final key whose Data.arrayLength is 0 marks the array level. Meeting a
                // second such key after one has been seen throws, so a path may cross at most one
                // array.
                if (haveEnteredArray && ind.arrayLength == 0 && i < keys.Length - 1)
                {
                    throw new Exception("Array within an array");
                }
                if (ind.arrayLength == 0 && i < keys.Length - 1)
                {
                    haveEnteredArray = true;
                    arrayByteInd = byteInd;
                    arrayByteSize = GlobalFw.Sizes[ind.type];
                    // The element count is the array structure's total_size divided by the size of
                    // ind.type. For example, a total_size of 40 with a 4-byte element gives 10
                    // elements.
                    arrayLength = GlobalFw.per_fw_data_structs[ind.structType].total_size / arrayByteSize;

                    // After this loop arrayByteInd holds byteInd + (arrayLength - 1) *
                    // arrayByteSize. With 10 elements of 4 bytes and byteInd 0, that is 36.
                    for (int j = 0; j < arrayLength; j++)
                    {
                        arrayByteInd = byteInd + j * arrayByteSize;

                    }
                }
            }

            // fwType comes from the last key, looked up in the structure reached by the path.
            Data dataTest = GlobalFw.per_fw_data_structs[currentType].data[keys[keys.Length - 1]];
            fwType = dataTest.type;

            // One slot per array element, each left null by this method.
            bytes = new byte[arrayLength][];
        }


        /// <summary>
        /// Single-key form for a field that sits directly inside structType. It wraps the key in a
        /// one-element array and resolves it the same way as the array form.
        /// </summary>
        public TranslateInfoAttribute(string key, Type structType)
        {
            this.keys = new string[1] { key };
            this.structType = structType;

            InitialiseByteArray();
        }
        /// <summary>
        /// keys must hold at least one entry, because the final lookup reads keys[keys.Length - 1].
        /// The array is stored as given.
        /// </summary>
        public TranslateInfoAttribute(string[] keys, Type structType)
        {
            this.keys = keys;
            this.structType = structType;

            InitialiseByteArray();
        }

    }

    /// <summary>
    /// This attribute and the single-field ones below declare no AttributeUsage, so they inherit
    /// the base default: any target, at most once each.
    /// </summary>
    public class AppFeatureInfo : System.Attribute
    {
        public bool Show;
        public AppFeatureInfo(bool show)
        {
            Show = show;
        }
    }

    public class ExtendedDescription : System.Attribute
    {
        public string Description;
        public ExtendedDescription(string description)
        {
            Description = description;
        }
    }

    public class TranslatedDescription : System.Attribute
    {
        public string Description;
        public TranslatedDescription(string description)
        {
            Description = description;
        }
    }

    /// <summary>
    /// params lets the countries be listed directly in the attribute. With none given, Countries is
    /// an empty array, not null.
    /// </summary>
    public class ProductCountries : System.Attribute
    {
        public CountryCode[] Countries;
        public ProductCountries(params CountryCode[] countries)
        {
            Countries = countries;
        }
    }

    public class ExtendedSDO4Description : System.Attribute
    {
        public string Description;
        public ExtendedSDO4Description(string description)
        {
            Description = description;
        }
    }

    public class GroupDescription : System.Attribute
    {
        public string Description;
        public GroupDescription(string description)
        {
            Description = description;
        }
    }

    public class OrderSequence : System.Attribute
    {
        public int Order;
        public OrderSequence(int order)
        {
            Order = order;
        }
    }


    public class DashboardDescription:System.Attribute
    {
        public string Description;

        public DashboardDescription(string description)
        {
            Description = description;
        }
    }

    public class ConfigVersion : System.Attribute
    {
        public string Version;
        public ConfigVersion(string version)
        {
            Version = version;
        }

    }

    public class GenericBool : System.Attribute
    {
        public bool Value;
        public GenericBool(bool value)
        {
            Value = value;
        }
    }

    public class TestRequirements : System.Attribute
    {
        public string[] Requirements;
        public TestRequirements(string[] requirements)
        {
            Requirements = requirements;
        }
    }

    public class SubTest : System.Attribute
    {
        public bool IsSubTest;
        public SubTest(bool subTest)
        {
            IsSubTest = subTest;
        }
    }

    public class TestHasPrerequisite : System.Attribute
    {
        public bool HasPrerequisite;
        public TestHasPrerequisite(bool hasPrerequisite)
        {
            HasPrerequisite = hasPrerequisite;
        }
    }

    public class EnumIcon : System.Attribute
    {
        public string IconName;
        public EnumIcon(string iconName)
        {
            IconName = iconName;
        }

    }
}
