/*
 * A serializable row pairing a level with up to five title label strings, Label1 through Label5.
 */
using System;

namespace IxdeZo.Data
{
    /// <summary>
    /// 转生/进阶后获得的称号，按等级一行，最多五个。
    /// </summary>
    [Serializable]
    public class UpgradeRewardLabelData
    {
        public int level;

        public string Label1;

        public string Label2;

        public string Label3;

        public string Label4;

        public string Label5;
    }
}
