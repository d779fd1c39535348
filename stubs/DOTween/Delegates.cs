// Stand-in for the two delegate types of the DOTween tweening library that the delegate bridge
// names, with the signatures of the methods they are mapped to.
namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);
}
