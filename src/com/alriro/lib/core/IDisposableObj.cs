//--------------------------------------
// INTERFACE: IDisposableObj
//--------------------------------------

namespace com.alriro.lib.core
{
    /// <summary>
    /// Implementers expose a read-only IsDisposed flag beside Dispose, and the contract gives it no
    /// setter.
    /// </summary>
    public interface IDisposableObj
    {
        bool IsDisposed { get; }
        void Dispose();
    }
}
