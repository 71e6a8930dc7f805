// A stand-in for Unity's UI.
namespace UnityEngine.UI;

public class RawImage : MonoBehaviour { }
