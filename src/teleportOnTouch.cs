using UnityEngine;

/// <summary>
/// The Start and Update methods are empty, so this component has no effect.
/// </summary>
public class teleportOnTouch : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
