/// <summary>
/// A MonoBehaviour with only an empty constructor and no behaviour.
/// </summary>
public class lisense : UnityEngine.MonoBehaviour
{
    public lisense()
    {
    }
}
