using FensaVel.Helper;

namespace FensaVel
{
    /// <summary>
    /// Singleton of a class that saves itself (LocalSaveDataManager). The first Instance loads the copy
    /// saved under the class's ISerializeKey key through DBHelper; with none saved, a new one is made.
    /// </summary>
    public class SerializeSingleton<T> where T : class, new()
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    T created = new T();
                    ISerializeKey serializeKey = created as ISerializeKey;
                    if (serializeKey != null)
                    {
                        T saved = DBHelper.Instance.LoadPlayerPref<T>(serializeKey.key);
                        if (saved != null)
                        {
                            created = saved;
                        }
                    }
                    instance = created;
                }
                return instance;
            }
        }
    }
}
