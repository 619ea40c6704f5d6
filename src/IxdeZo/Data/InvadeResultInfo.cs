/*
 * Holds one invasion fight result: defend flag, win flag, own score, score change and enemy score,
 * all set by a single Init call and never saved.
 */
namespace IxdeZo.Data
{
    /// <summary>
    /// 这是一个临时的结果 本身不作保存
    /// </summary>
    public class InvadeResultInfo
    {
        public bool IsDefend;
        public bool IsSuccess;
        public int MyScore;
        public int DeltaScore;
        public int EnemyScore;

        public InvadeResultInfo() { }

        public void Init(bool isdefend, bool issuccess, int ms, int ds, int es)
        {
            IsDefend = isdefend;
            IsSuccess = issuccess;
            MyScore = ms;
            DeltaScore = ds;
            EnemyScore = es;
        }
    }
}
