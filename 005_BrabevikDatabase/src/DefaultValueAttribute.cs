/*
 * Attribute that stores one string, given to its constructor, in the settable Value property.
 */
using System;

namespace Brabevik.Database
{
    public class DefaultValueAttribute : Attribute
    {
        public string Value { get; set; }
        public DefaultValueAttribute(string value)
        {
            Value = value;
        }
    }
}
