// Stand-in for the outside application framework's NotPersistedAttribute (Ralsatra.ApplicationFramework).
using System;

namespace Ralsatra.ApplicationFramework.Foundation.CustomAttributes
{
    /// <summary>
    /// Marks a property that is not saved.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class NotPersistedAttribute : Attribute
    {
    }
}
