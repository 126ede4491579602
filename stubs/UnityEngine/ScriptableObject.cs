// Stand-in for Unity's ScriptableObject: a plain base class for data assets.
namespace UnityEngine
{
    public class ScriptableObject
    {
    }
}
