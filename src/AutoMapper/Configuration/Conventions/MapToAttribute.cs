/*
 * Attribute that holds a property name, set once in the constructor and read-only after.
 */
using System;

namespace AutoMapper.Configuration.Conventions
{
    public class MapToAttribute : Attribute
    {
        public MapToAttribute(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; }
    }
}
