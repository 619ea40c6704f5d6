namespace IxdeZo.Map
{
    /// <summary>
    /// 脚本执行顺序，数值小的先执行。
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class ExecutionOrderAttribute : System.Attribute
    {
        public int Order { get; private set; }

        public ExecutionOrderAttribute(int order)
        {
            Order = order;
        }
    }
}
