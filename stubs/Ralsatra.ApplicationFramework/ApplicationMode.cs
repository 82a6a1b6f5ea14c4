// Stand-in for the outside application framework's ApplicationMode (Ralsatra.ApplicationFramework),
// written from the callers in src/.
using System;

namespace Ralsatra.ApplicationFramework.Foundation.Security
{
    /// <summary>
    /// The mode the application runs in, compared by its name.
    /// </summary>
    [Serializable]
    public class ApplicationMode
    {
        public ApplicationMode(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        public static bool operator ==(ApplicationMode left, ApplicationMode right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ApplicationMode left, ApplicationMode right)
        {
            return !Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            var other = obj as ApplicationMode;
            return other != null && string.Equals(this.Name, other.Name, StringComparison.Ordinal);
        }

        public override int GetHashCode()
        {
            return this.Name == null ? 0 : this.Name.GetHashCode();
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
