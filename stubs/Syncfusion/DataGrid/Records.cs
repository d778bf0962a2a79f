// Stand-in for the data grid's view of its bound records (Syncfusion.Data): the records in display
// order, each carrying its bound row object, and removal of a record from the bound list.
using System;

namespace Syncfusion.Data
{
    public class RecordEntry
    {
        internal RecordEntry(object data) { Data = data; }

        public object Data { get; }
    }

    public class RecordList
    {
        readonly Func<int> count;
        readonly Func<int, object> item;

        internal RecordList(Func<int> count, Func<int, object> item) { this.count = count; this.item = item; }

        public int Count { get { return count(); } }
        public RecordEntry this[int index] { get { return new RecordEntry(item(index)); } }
    }

    public class RecordView
    {
        readonly Action<int> removeAt;

        internal RecordView(RecordList records, Action<int> removeAt) { Records = records; this.removeAt = removeAt; }

        public RecordList Records { get; }
        public void RemoveAt(int index) { removeAt(index); }
    }
}
