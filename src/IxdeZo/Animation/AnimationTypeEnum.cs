namespace IxdeZo.Animation
{
    /// <summary>
    /// 动画类型。
    /// </summary>
    public enum AnimationTypeEnum
    {
        // 跑
        Run,
        // 普攻
        Atk,
        // 施法
        Cast
    }
}
