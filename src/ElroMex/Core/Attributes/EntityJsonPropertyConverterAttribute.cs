using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;

namespace ElroMex.Core.Attributes
{
    /// <summary>
    /// Marks a member that the table does not store itself; its JSON lives in the string property
    /// named by PropertyName.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class EntityJsonPropertyConverterAttribute : Attribute
    {
        public EntityJsonPropertyConverterAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }

        /// <summary>
        /// Writes every marked member of the entity as JSON into its string column; call it before
        /// the row is stored.
        /// </summary>
        public static void Serialize(object entity)
        {
            foreach (var (member, column) in MarkedProperties(entity))
            {
                column.SetValue(entity, JsonSerializer.Serialize(member.GetValue(entity), member.PropertyType));
            }
        }

        /// <summary>
        /// Fills every marked member of the entity from its string column; call it after the row is
        /// read. A null column gives a null member.
        /// </summary>
        public static void Deserialize(object entity)
        {
            foreach (var (member, column) in MarkedProperties(entity))
            {
                var json = (string?)column.GetValue(entity);
                member.SetValue(entity, json == null ? null : JsonSerializer.Deserialize(json, member.PropertyType));
            }
        }

        private static IEnumerable<(PropertyInfo Member, PropertyInfo Column)> MarkedProperties(object entity)
        {
            var type = entity.GetType();
            foreach (var property in type.GetProperties())
            {
                var attribute = property.GetCustomAttribute<EntityJsonPropertyConverterAttribute>();
                if (attribute != null)
                {
                    yield return (property, type.GetProperty(attribute.PropertyName)!);
                }
            }
        }
    }
}
