/*
 * Sets LibPath to "Bullets", the only thing this bullet library adds to its GameObjectLib base.
 */
using IxdeZo.Utils;

namespace IxdeZo.Stage
{
    /// <summary>
    /// 子弹对象池：主场景加载的最后一步载入 Resources/Bullets 下的子弹预制体。
    /// </summary>
    public class BulletObjLib : GameObjectLib<BulletObjLib>
    {
        protected override string LibPath
        {
            get { return "Bullets"; }
        }
    }
}
