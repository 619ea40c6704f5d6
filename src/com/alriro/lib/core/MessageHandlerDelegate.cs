//--------------------------------------
// DELEGATE: MessageHandlerDelegate
//--------------------------------------

namespace com.alriro.lib.core
{
    /// <summary>
    /// Handlers receive a BaseMessage and report a bool result to whoever invokes them.
    /// </summary>
    public delegate bool MessageHandlerDelegate(BaseMessage message);
}
