/*
 * Follows the main camera from 200 units above, turned to its heading, until Switch sets full-map
 * mode, which widens the view and fixes the rotation.
 */
using UnityEngine;
using UnityEngine.UI;

public class MiniMap : MonoBehaviour
{
    private Transform tform;
    private Transform cam;
    public bool fullMap;
    public Camera minimapCamera;
    public RawImage map;
    public float cropSize = 100;
    public float fullSize = 500;


    void Awake()
    {
        tform = transform;
        cam = Camera.main.transform;
    }

    void Start()
    {
        GetComponent<Camera>().Render();
        Resize();
    }
    void Resize()
    {
        float aspect = (float) Screen.width / Screen.height;
        var rect = map.GetComponent<RectTransform>();
        var size = rect.sizeDelta;
        // Height follows the screen aspect, e.g. width 300 on a 1920x1080 screen gives about 169.
        size.y = size.x / aspect;
        rect.sizeDelta = size;
        Debug.Log(map.GetComponent<RectTransform>().sizeDelta);
    }

    void Update()
    {
        if (Camera.main == null || fullMap)
        {
            return;
        }
        tform.position = cam.position + Vector3.up * 200;
        // The up vector is the main camera's forward with y removed, so its heading points to the
        // top of the map.
        tform.LookAt(tform.position + Vector3.down, new Vector3(cam.forward.x, 0, cam.forward.z));
    }

    public void Switch(bool fullMap)
    {
        this.fullMap = fullMap;
        minimapCamera.orthographicSize = fullMap ? fullSize : cropSize;
        if (fullMap)
        {
            // Looks straight down with world forward at the top of the image.
            minimapCamera.transform.eulerAngles = new Vector3(90, 0, 0);
        }
    }
}
