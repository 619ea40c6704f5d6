using System;

/// <summary>
/// 权重随机对象：Id 是被抽中的编号，Weight 是它在 RandomHelper 加权抽取里的权重。
/// </summary>
[Serializable]
public class RandomObject
{
    public int Id;

    public int Weight;
}
