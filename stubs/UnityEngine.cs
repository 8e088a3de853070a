// Stands in for Unity: only what LaspInternalBridge uses.
namespace UnityEngine
{
    public class MonoBehaviour { }

    public static class Mathf
    {
        public static int Min(int a, int b) => System.Math.Min(a, b);
    }
}
