// Placeholder for DOTween: the namespaces DG and DG.Tweening are only imported, no tween is used.
namespace DG.Tweening
{
    internal static class NamespacePlaceholder
    {
    }
}
