// Stand-in for the Unity engine, not rebuilt here: only what Notifcation uses.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public record struct Color(float r, float g, float b);
}
