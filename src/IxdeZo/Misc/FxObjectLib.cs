/*
 * An effect object pool used by the drops; its LibPath is "Particles".
 */
using System.Linq.Expressions;
using IxdeZo.Utils;
namespace IxdeZo.Misc
{
    public class FxObjectLib : GameObjectLib<FxObjectLib>
    {
        protected override string LibPath
        {
            get { return "Particles"; }
        }
    }

}
