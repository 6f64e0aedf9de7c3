/*
 * Base for a stage that reads from one source, converts each item and raises its own Data event.
 * The stage subscribes to its source when it gets its first handler, and drops the source when its
 * last handler leaves. After that, no new handler is added and no data flows.
 */
namespace Sellaza.Net.Protocol
{
    using System;

    public abstract class DataConverter<TIn, TOut> : IDataSource<TOut>
    {
        private readonly Object _eventLock = new Object();
        protected IDataSource<TIn> Source { get; private set; }

        public DataConverter(IDataSource<TIn> source)
        {
            this.Source = source;
        }

        protected void OnData(TOut e)
        {
            _data?.Invoke(this, e);
        }
        private event EventHandler<TOut> _data;
        public event EventHandler<TOut> Data
        {
            add
            {
                lock (_eventLock)
                {
                    // Once Source has been cleared by a remove, any later add is ignored.
                    if (this.Source == null) return;

                    // Subscribing only on the first handler keeps the source from calling
                    // DataReceived more than once per item.
                    if (this._data == null)
                    {
                        this.Source.Data += DataReceived;
                    }
                    this._data += value;
                }
            }
            remove
            {
                lock (_eventLock)
                {
                    this._data -= value;
                    if (this._data == null)
                    {
                        // Without this unsubscribe the source would keep a reference to this stage
                        // and go on calling it.
                        this.Source.Data -= DataReceived;
                        this.Source = null;
                    }
                }
            }
        }
        protected abstract void DataReceived(Object sender, TIn e);
    }
}
