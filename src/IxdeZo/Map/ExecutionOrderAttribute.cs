/*
 * Marks a class with an execution order number; only classes can carry it.
 */
namespace IxdeZo.Map
{
    /// <summary>
    /// 脚本执行顺序，数值小的先执行；这一版的播放器不读这个值。
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class ExecutionOrderAttribute : System.Attribute
    {
        public ExecutionOrderAttribute(int order)
        {
        }
    }
}
