/*
 * Lets bound controls observe a DataBoundListHandler as an INotifyCollectionChanged source, with
 * each change reported as a Reset so listeners reread the whole list.
 */
using System.Collections.Specialized;
  
namespace Telsalin.Data
{
    public class DataBoundCollectionHandler : DataBoundListHandler, INotifyCollectionChanged
    {
        public event NotifyCollectionChangedEventHandler CollectionChanged;
        public override void  DoCollectionChangedEvent()
        {
            // No subscribers means nothing to notify.
            if (CollectionChanged!= null) {
                NotifyCollectionChangedEventArgs eArgs=new NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset);
                CollectionChanged(this,eArgs );
            }
        }
    }
}
