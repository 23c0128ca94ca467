// Stands in for SQLiteNetExtensions (not served by the NuGet registry here): loading of the
// relationship properties ([OneToMany], [OneToOne], [ManyToOne]) over sqlite-net, matched through
// the [ForeignKey] properties as the package does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SQLiteNetExtensions.Extensions
{
    public static class ReadOperations
    {
        /// <summary>
        /// Reads the row with the given primary key and fills its relationship properties.
        /// </summary>
        public static T GetWithChildren<T>(this SQLiteConnection conn, object pk) where T : new()
        {
            // The package's GetWithChildren also takes a recursive flag that loads the children's
            // own relationships. Here only the relationship properties of the element itself are
            // filled, one level deep.
            var element = conn.Get<T>(pk);
            conn.GetChildren(element);
            return element;
        }

        /// <summary>
        /// Fills the relationship properties of an element already read.
        /// </summary>
        public static void GetChildren<T>(this SQLiteConnection conn, T element)
        {
            var type = element.GetType();
            foreach (var property in type.GetRuntimeProperties())
            {
                var relationship = property.GetCustomAttribute<RelationshipAttribute>(true);
                if (relationship == null || !property.CanWrite)
                {
                    continue;
                }

                if (relationship is OneToManyAttribute)
                {
                    property.SetValue(element, ReadMany(conn, element, type, property, relationship));
                }
                else
                {
                    property.SetValue(element, ReadOne(conn, element, type, property, relationship));
                }
            }
        }

        private static object ReadMany(SQLiteConnection conn, object element, Type type, PropertyInfo property, RelationshipAttribute relationship)
        {
            var propertyType = property.PropertyType;
            var childType = propertyType.IsArray ? propertyType.GetElementType() : propertyType.GetGenericArguments().Single();
            var children = ReadByForeignKey(conn, childType, ForeignKeyOf(childType, type, relationship.InverseForeignKey), PrimaryKeyValue(conn, element));

            if (propertyType.IsArray)
            {
                var array = Array.CreateInstance(childType, children.Count);
                for (var i = 0; i < children.Count; i++)
                {
                    array.SetValue(children[i], i);
                }
                return array;
            }

            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(childType));
            foreach (var child in children)
            {
                list.Add(child);
            }
            return list;
        }

        private static object ReadOne(SQLiteConnection conn, object element, Type type, PropertyInfo property, RelationshipAttribute relationship)
        {
            var childType = property.PropertyType;

            // The key on this side points at the child's primary key.
            var ownKey = ForeignKeyOf(type, childType, relationship.ForeignKey);
            if (ownKey != null)
            {
                var value = ownKey.GetValue(element);
                var childMapping = conn.GetMapping(childType);
                return value == null ? null : conn.Find(value, childMapping);
            }

            // Otherwise the child holds a key pointing back at this element.
            var inverseKey = ForeignKeyOf(childType, type, relationship.InverseForeignKey);
            return inverseKey == null ? null : ReadByForeignKey(conn, childType, inverseKey, PrimaryKeyValue(conn, element)).FirstOrDefault();
        }

        private static List<object> ReadByForeignKey(SQLiteConnection conn, Type childType, PropertyInfo foreignKey, object value)
        {
            if (foreignKey == null)
            {
                return new List<object>();
            }

            var mapping = conn.GetMapping(childType);
            var column = mapping.FindColumnWithPropertyName(foreignKey.Name).Name;
            return conn.Query(mapping, $"select * from \"{mapping.TableName}\" where \"{column}\" = ?", value);
        }

        private static PropertyInfo ForeignKeyOf(Type holder, Type target, string name)
        {
            if (!string.IsNullOrEmpty(name))
            {
                return holder.GetRuntimeProperty(name);
            }

            return holder.GetRuntimeProperties()
                .FirstOrDefault(p => p.GetCustomAttribute<ForeignKeyAttribute>(true)?.ForeignType == target);
        }

        private static object PrimaryKeyValue(SQLiteConnection conn, object element)
        {
            var pk = conn.GetMapping(element.GetType()).PK;
            return pk?.GetValue(element);
        }
    }
}
