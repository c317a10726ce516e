namespace zenmetor.Gluon
{
    /// <summary>
    /// An object pool that does not exceed requests beyond the initially allocated amount.
    /// Use this pool to put a hard limit on resources.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public sealed class FixedObjectPool<T> where T : new()
    {
        // the position where the next allocate will be performed
        private int position;
        // the pool of objects created to pass to allocating objects
        private T[] objects;

        /// <summary>
        /// Constructor for the FixedObjectPool.  This pool will always return an object
        /// until its unique to this pool capacity has been exhausted.  So if the pool is
        /// size 5, it could hand you at most 5 objects, then it would return null when asked again.
        /// </summary>
        /// <param name="size">capacity of the pool</param>
        public FixedObjectPool(int size)
        {
            objects = new T[size];
        }

        private FixedObjectPool() { }

        public void ReturnObject(T obj)
        {
            if (obj != null)
            {
                objects[--position] = obj;
            }
        }
    }
}
