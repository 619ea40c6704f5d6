namespace FensaVel.UI
{
    /// <summary>
    /// 窗口所属场景。
    /// </summary>
    public enum GameSceneEnum
    {
        MainMenu
    }
}
