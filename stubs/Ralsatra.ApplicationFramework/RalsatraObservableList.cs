// Stand-in for the outside application framework's observable list (Ralsatra.ApplicationFramework),
// written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Ralsatra.ApplicationFramework.Foundation.Utility.Collections
{
    /// <summary>
    /// A list that reports changes of its items.
    /// </summary>
    public interface IRalsatraObservableList<T> : IList<T>, INotifyCollectionChanged
    {
    }

    /// <summary>
    /// A list that reports changes of its items.
    /// </summary>
    [Serializable]
    public class RalsatraObservableList<T> : ObservableCollection<T>, IRalsatraObservableList<T>
    {
        public RalsatraObservableList()
        {
        }

        /// <summary>
        /// Creates a list holding the items of <paramref name="list"/>.
        /// </summary>
        public RalsatraObservableList(List<T> list)
            : base(list)
        {
        }
    }
}
