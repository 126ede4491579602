// Stand-in for Unity's Transform: a plain object to parent sounds to.
namespace UnityEngine
{
    public class Transform
    {
    }
}
