/*
 * Loads values by key on a fixed pool of worker threads and caches the successful ones until
 * Remove drops them. GetData returns at once with either a cached item or a pending item whose
 * GetData blocks until a worker has run LoadData; concurrent requests for one key share a single
 * pending item. The CachedData monitor guards both dictionaries, the key queue and the
 * active-thread count, while LoadData runs outside it. Start must run before GetData, which
 * releases the semaphore that Start creates.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Jalvivik.Foto.Utils
{
    public abstract class LruMultiQueue<TKey, TData> where TData : class    
    {
        public abstract class DataItem
        {
            public abstract TData GetData();
        }
        private class AvailItem : DataItem
        {
            private TData Data;

            public AvailItem(TData Data)
            {
                this.Data = Data;
            }

            public override TData GetData()
            {
                return Data;
            }
        }
        /// <summary>
        /// Created empty; GetData on it waits until a worker calls SetData, which passes null when
        /// loading failed.
        /// </summary>
        private class QueuedItem : DataItem
        {
            private TData Data;

            private ManualResetEvent Ready;

            public QueuedItem()
            {
                Ready = new ManualResetEvent(false);
            }

            public void SetData(TData Data)
            {
                this.Data = Data;
                this.Ready.Set();
            }

            public override TData GetData()
            {
                Ready.WaitOne();
                return Data;
            }
        }
        
        private Dictionary<TKey, DataItem> CachedData;   // by key

        private Dictionary<TKey, QueuedItem> QueuedData; // by key

        private Queue<TKey>                  DataQueue;  // key queue

        private Semaphore                    QueueEvent; // signaled when queue gets populated after empty

        private Thread[]                     QueueThread;

        private ManualResetEvent             StopEvent;

        private int                          Threads;

        /// <summary>
        /// Counts the workers woken to drain the queue that have not yet gone back to waiting.
        /// GetData wakes another only while this is below Threads, which also keeps semaphore
        /// releases within its maximum of Threads.
        /// </summary>
        private int                          ActiveThreads;

        public abstract TData LoadData(TKey Key);

        public LruMultiQueue(int Threads)
        {
            this.Threads    = Threads;
            this.CachedData = new Dictionary<TKey, DataItem>();
            this.QueuedData = new Dictionary<TKey, QueuedItem>();
            this.DataQueue  = new Queue<TKey>();
        }

        public virtual void Start()
        {
            StopEvent = new ManualResetEvent(false);
            QueueEvent = new Semaphore(0, Threads);
            QueueThread = new Thread[Threads];
            for (int i = 0; i < Threads; i++)
            {
                QueueThread[i] = new Thread(new ThreadStart(QueueWorker));
                QueueThread[i].Start();
            }
        }

        /// <summary>
        /// Workers check StopEvent only before each wake-up, so Join waits for any chain of queued
        /// loads a worker is still working through.
        /// </summary>
        public virtual void Stop()
        {
            StopEvent.Set();
            for (int i = 0; i < Threads; i++)
            {
                QueueThread[i].Join();
            }
            QueueEvent = null;
        }

        public void Remove(TKey Key)
        {
            lock (CachedData)
            {
                CachedData.Remove(Key);
            }            
        }

        public DataItem GetData(TKey Key)
        {
            lock (CachedData)
            {
                DataItem Data;
                if (CachedData.TryGetValue(Key, out Data))
                {
                    return Data;
                }
                QueuedItem QueuedItem;
                if (!QueuedData.TryGetValue(Key, out QueuedItem))
                {
                    QueuedItem = new QueuedItem();
                    DataQueue.Enqueue(Key);
                    QueuedData.Add(Key, QueuedItem);
                    // For example, with Threads=2 and keys A, B and C requested together, A and B
                    // each wake a worker, while C is only queued and waits for a worker that
                    // continues after its load.
                    if (ActiveThreads < Threads)
                    {
                        ++ActiveThreads;
                        QueueEvent.Release(1);
                    }
                }
                return QueuedItem;
            }
        }

        private void QueueWorker()
        {
            WaitHandle[] Events = new WaitHandle[2];
            Events[0] = StopEvent;
            Events[1] = QueueEvent;
            while (true)
            {
                if (WaitHandle.WaitAny(Events) == 0)
                {   // shutdown
                    return;
                }
                TKey Key;
                lock (CachedData)
                {
                    Key = DataQueue.Dequeue();
                }
                while (true) // for continuation: take next item from queue
                {
                    TData Data;
                    try
                    {
                        // A LoadData that throws counts as null: waiters get null and nothing is
                        // cached, so a later GetData tries again.
                        Data = LoadData(Key);
                    }
                    catch (Exception)
                    {
                        Data = null;
                    }
                    lock (CachedData)
                    {
                        QueuedItem Queued = QueuedData[Key];
                        QueuedData.Remove(Key);
                        if (Data != null)
                        {
                            CachedData.Add(Key, new AvailItem(Data));
                        }
                        Queued.SetData(Data);
                        // A worker goes idle when fewer keys remain than there are active workers.
                        // In the example, the first worker to finish sees one key and two active,
                        // so it stops, and the other worker then takes C.
                        if (DataQueue.Count < ActiveThreads)
                        {
                            --ActiveThreads;
                            break; // while(true)
                        }
                        Key = DataQueue.Dequeue();
                    }
                }
            }
        }
    }
}
