// Stand-in for the message part of the outside application framework's internationalization
// (Ralsatra.ApplicationFramework), written from the callers in src/: message keys, messages whose
// text is read from resources in the culture asked for, and string formatting.
using System;
using System.Globalization;
using System.Linq;
using System.Resources;

namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Names a text in a resource file, with its message id.
    /// </summary>
    public sealed class MessageKey
    {
        private readonly ResourceManager resourceManager;
        private readonly string resourceName;

        public MessageKey(ResourceManager resourceManager, string resourceName, int messageId)
        {
            this.resourceManager = resourceManager;
            this.resourceName = resourceName;
            this.Id = messageId;
        }

        public int Id { get; private set; }

        /// <summary>
        /// Gets the key's text in <paramref name="culture"/>.
        /// </summary>
        internal string GetText(CultureInfo culture)
        {
            return this.resourceManager.GetString(this.resourceName, culture);
        }
    }

    /// <summary>
    /// A text for the user.
    /// </summary>
    [Serializable]
    public abstract class RalsatraMessageBase
    {
        /// <summary>
        /// Gets the key of the message.
        /// </summary>
        public abstract MessageKey MessageId { get; }

        public static implicit operator string(RalsatraMessageBase message)
        {
            return message == null ? null : message.ToStringUI();
        }

        /// <summary>
        /// Gets the text in <paramref name="culture"/>.
        /// </summary>
        public abstract string ToString(CultureInfo culture);

        /// <summary>
        /// Gets the text in the culture of the user interface.
        /// </summary>
        public string ToStringUI()
        {
            return this.ToString(CultureInfo.CurrentUICulture);
        }

        public override string ToString()
        {
            return this.ToStringUI();
        }
    }

    /// <summary>
    /// The text of a message key, formatted with arguments. An argument that is a message key or a
    /// message is rendered as its own text, in the same culture.
    /// </summary>
    [Serializable]
    public class RalsatraMessage : RalsatraMessageBase
    {
        private readonly MessageKey messageKey;
        private readonly object[] arguments;

        public RalsatraMessage(MessageKey key, params object[] args)
        {
            this.messageKey = key;
            this.arguments = args ?? new object[0];
        }

        public override MessageKey MessageId
        {
            get { return this.messageKey; }
        }

        public override string ToString(CultureInfo culture)
        {
            object[] renderedArguments = this.arguments.Select(argument =>
                argument is MessageKey ? ((MessageKey)argument).GetText(culture)
                : argument is RalsatraMessageBase ? ((RalsatraMessageBase)argument).ToString(culture)
                : argument).ToArray();
            return StringFormatter.Format(culture, this.messageKey.GetText(culture), renderedArguments);
        }
    }

    /// <summary>
    /// A message without text.
    /// </summary>
    [Serializable]
    public class EmptyRalsatraMessage : RalsatraMessageBase
    {
        public override MessageKey MessageId
        {
            get { return null; }
        }

        public override string ToString(CultureInfo culture)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Formats strings.
    /// </summary>
    public static class StringFormatter
    {
        public static string Format(IFormatProvider provider, string format, params object[] args)
        {
            return string.Format(provider, format, args);
        }
    }
}
