// Stand-in for the HOTween tween library: only its EaseType enum, which the data stores.
namespace Holoville.HOTween
{
    public enum EaseType
    {
        None
    }
}
