/*
 * Marker attribute with no data, allowed once per property and not inherited.
 */
using System;

namespace SCM.Contract.ConvertValue.Common
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public class KMSConvertAttribute : Attribute
    {
    }
}
