/// <summary>
/// Declares an empty component class with nothing in it.
/// </summary>
public class thermNew6 : UnityEngine.MonoBehaviour
{
}
