namespace com.alriro.lib.core
{
    /// <summary>
    /// 状态机当前状态对应的处理函数（IStateMachine.CurrentStateMap）。
    /// </summary>
    public class StateMapping
    {
    }
}
