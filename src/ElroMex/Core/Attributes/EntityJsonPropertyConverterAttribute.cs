using System;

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
    }
}
