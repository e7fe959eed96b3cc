// Stand-in for Unity's UI module: the two components the scripts use.
namespace UnityEngine.UI;

public class Button : MonoBehaviour { }

public class Image : MonoBehaviour
{
    public Sprite sprite;
}
