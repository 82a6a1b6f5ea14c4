// Stand-in for the outside application framework's CloneBase (Ralsatra.ApplicationFramework),
// written from the callers in src/: a deep copy of the whole object graph.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Ralsatra.ApplicationFramework.Foundation.Model
{
    /// <summary>
    /// Base of every class that can be copied deeply.
    /// </summary>
    [Serializable]
    public abstract class CloneBase
    {
        /// <summary>
        /// Creates a deep copy of this object, of its runtime type.
        /// </summary>
        public virtual object Clone()
        {
            return new ObjectGraphCopier(null).Copy(this);
        }
    }

    /// <summary>
    /// Copies an object graph field by field, as serialization would, without a formatter: a type
    /// whose methods name an assembly that cannot be loaded (WPF under Mono) copies as well.
    /// Fields marked [NonSerialized] and event handlers are left empty in the copy; an object of a
    /// type that is not serializable, a delegate and a type are shared with the original.
    /// </summary>
    internal sealed class ObjectGraphCopier
    {
        private static readonly Dictionary<Type, FieldInfo[]> FieldsByType = new Dictionary<Type, FieldInfo[]>();

        private readonly Dictionary<object, object> copies = new Dictionary<object, object>(new ReferenceComparer());
        private readonly Action<object> onCopied;

        internal ObjectGraphCopier(Action<object> onCopied)
        {
            this.onCopied = onCopied;
        }

        internal object Copy(object original)
        {
            if (original == null)
                return null;

            Type type = original.GetType();
            if (type.IsPrimitive || type.IsEnum || original is string || original is Delegate || original is MemberInfo
                || original is Pointer || !type.IsSerializable)
                return original;

            object copy;
            if (!type.IsValueType && this.copies.TryGetValue(original, out copy))
                return copy;

            var array = original as Array;
            if (array != null)
            {
                var arrayCopy = (Array)array.Clone();
                this.copies[original] = arrayCopy;
                if (!type.GetElementType().IsPrimitive)
                    this.CopyArrayElements(array, arrayCopy, new int[array.Rank], 0);
                return arrayCopy;
            }

            // A new object has every field empty, so only the fields that are copied are set.
            copy = FormatterServices.GetUninitializedObject(type);
            if (!type.IsValueType)
                this.copies[original] = copy;

            foreach (FieldInfo field in CopiedFields(type))
                field.SetValue(copy, this.Copy(field.GetValue(original)));

            if (this.onCopied != null)
                this.onCopied(copy);
            return copy;
        }

        /// <summary>
        /// The fields of <paramref name="type"/> and its base types that a copy takes over: all but
        /// those marked [NonSerialized] and those behind an event. Found once for each type.
        /// </summary>
        private static FieldInfo[] CopiedFields(Type type)
        {
            lock (FieldsByType)
            {
                FieldInfo[] fields;
                if (!FieldsByType.TryGetValue(type, out fields))
                {
                    var found = new List<FieldInfo>();
                    for (Type declaring = type; declaring != null; declaring = declaring.BaseType)
                    {
                        foreach (FieldInfo field in declaring.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        {
                            if (!field.IsNotSerialized && declaring.GetEvent(field.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) == null)
                                found.Add(field);
                        }
                    }
                    fields = found.ToArray();
                    FieldsByType[type] = fields;
                }
                return fields;
            }
        }

        private void CopyArrayElements(Array original, Array copy, int[] indices, int dimension)
        {
            for (int i = original.GetLowerBound(dimension); i <= original.GetUpperBound(dimension); i++)
            {
                indices[dimension] = i;
                if (dimension + 1 < original.Rank)
                    this.CopyArrayElements(original, copy, indices, dimension + 1);
                else
                    copy.SetValue(this.Copy(original.GetValue(indices)), indices);
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            bool IEqualityComparer<object>.Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
