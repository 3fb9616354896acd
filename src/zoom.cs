using UnityEngine;

public class zoom : MonoBehaviour
{
    public Camera CameraMain;
    // Start is called before the first frame update
    void Start()
    {
        
        // This sets only the starting zoom, and playerTrigger can later change orthographicSize.
        CameraMain.orthographicSize = 3;
    }
}
