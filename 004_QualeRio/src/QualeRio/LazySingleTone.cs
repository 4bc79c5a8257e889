using System;

namespace QualeRio
{
    /// <summary>
    /// The one instance of T, made on first use (missing from the tree): the base of the program's managers
    /// (class SlaveManager : LazySingleTone&lt;SlaveManager&gt;), reached as LazySingleTone&lt;T&gt;.t.
    /// </summary>
    public class LazySingleTone<T> where T : new()
    {
        static readonly Lazy<T> instance = new Lazy<T>(() => new T());

        public static T t { get { return instance.Value; } }
    }
}
