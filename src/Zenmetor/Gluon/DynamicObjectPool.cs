using System.Collections.Generic;

namespace zenmetor.Gluon
{
    /// <summary>
    /// This object pool never initially allocates objects and will always allow
    /// allocation requests.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public sealed class DynamicObjectPool<T> where T : class
    {
        private Queue<T> objects;

        /// <summary>
        /// Constructor for the Queue.  Builds a queue which will (initially) be empty.
        /// </summary>
        public DynamicObjectPool()
        {
            objects = new Queue<T>();
        }

        public T GetObject()
        {
            lock (objects)
            {
                return objects.Count > 0 ? objects.Dequeue() : null;
            }
        }

        public void ReturnObject(T obj)
        {
            if (obj != null)
            {
                lock (objects)
                {
                    objects.Enqueue(obj);
                }
            }
		}
	}
}
