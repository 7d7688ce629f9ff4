// Stand-in for the bridge's Telsalin.Data.DataBoundListHandler: a list that an APL object hands to data
// binding. Every change of its items calls DoCollectionChangedEvent, which a subclass overrides to tell
// the bound views.
using System.Collections;

namespace Telsalin.Data
{
    public class DataBoundListHandler : CollectionBase
    {
        public virtual void DoCollectionChangedEvent() { }

        protected override void OnInsertComplete(int index, object value) => DoCollectionChangedEvent();
        protected override void OnRemoveComplete(int index, object value) => DoCollectionChangedEvent();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => DoCollectionChangedEvent();
        protected override void OnClearComplete() => DoCollectionChangedEvent();
    }
}
