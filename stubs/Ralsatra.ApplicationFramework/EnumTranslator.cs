// Stand-in for the enum translation of the outside application framework's internationalization
// (Ralsatra.ApplicationFramework), written from the callers in src/.
using System;
using System.Reflection;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Names the resource texts of an enum member: its display name and, where set, its acronym.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumDisplayNameAttribute : Attribute
    {
        public EnumDisplayNameAttribute(string resourceName, Type resourceType)
        {
            this.ResourceName = resourceName;
            this.ResourceType = resourceType;
        }

        public string ResourceName { get; private set; }

        public Type ResourceType { get; private set; }

        public string AcronymTranslationResourceName { get; set; }
    }

    /// <summary>
    /// The texts of one enum member.
    /// </summary>
    public sealed class EnumTranslation
    {
        internal EnumTranslation(RalsatraMessageBase translation, RalsatraMessageBase acronymTranslation)
        {
            this.Translation = translation;
            this.AcronymTranslation = acronymTranslation;
        }

        public RalsatraMessageBase Translation { get; private set; }

        /// <summary>
        /// Gets the acronym, or null for a member that has none.
        /// </summary>
        public RalsatraMessageBase AcronymTranslation { get; private set; }
    }

    /// <summary>
    /// Translates the members of <typeparamref name="TEnum"/> through their
    /// <see cref="EnumDisplayNameAttribute"/>.
    /// </summary>
    public class EnumTranslator<TEnum> where TEnum : struct
    {
        public EnumTranslation Translate(TEnum value)
        {
            FieldInfo member = typeof(TEnum).GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
            var displayName = member == null ? null : (EnumDisplayNameAttribute)Attribute.GetCustomAttribute(member, typeof(EnumDisplayNameAttribute));
            if (displayName == null)
                throw new ArgumentException("The value has no display name: " + value, "value");

            return new EnumTranslation(
                Message(displayName.ResourceType, displayName.ResourceName),
                displayName.AcronymTranslationResourceName == null ? null : Message(displayName.ResourceType, displayName.AcronymTranslationResourceName));
        }

        /// <summary>
        /// The message of a resource class's key, as its MessageKeys class declares it.
        /// </summary>
        private static RalsatraMessageBase Message(Type resourceType, string resourceName)
        {
            PropertyInfo key = resourceType.GetNestedType("MessageKeys").GetProperty(resourceName, BindingFlags.Public | BindingFlags.Static);
            return new RalsatraMessage((MessageKey)key.GetValue(null, null));
        }
    }
}
