/*
 * For a reference type, default(T) is null, so ClassFactory creates a new T on every call. For a
 * value type, it returns the default value.
 */
namespace TelreDor.Common
{
    interface IFactory<T>
    {
        T ClassFactory();
    }

    class Factory<T> : IFactory<T> where T : new()
    {
        public T ClassFactory()
        {
            T factory = default(T);
            if (factory != null)
            {
                factory = default(T);
                return factory;
            }
            else
            {
                factory = new T();
                return factory;
            }
        }
    }
}
