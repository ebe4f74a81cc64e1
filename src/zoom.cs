/*
 * Zooms the main camera with the scroll wheel and switches its projection with the B key.
 * Scrolling back widens the field of view and orthographic size, and scrolling forward narrows
 * them.
 */
using UnityEngine;

public class zoom : MonoBehaviour{
    
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetAxis("Mouse ScrollWheel") < 0)
        {
            // The bound is checked before adding, so the field of view can reach 127 and the size
            // 20.5.
            if (Camera.main.fieldOfView <= 125)
                Camera.main.fieldOfView += 2;
            if (Camera.main.orthographicSize <= 20)
                Camera.main.orthographicSize += 0.5F;
        }
        if (Input.GetAxis("Mouse ScrollWheel") > 0)
        {
            if (Camera.main.fieldOfView > 2)
                Camera.main.fieldOfView -= 2;
            if (Camera.main.orthographicSize >= 1)
                Camera.main.orthographicSize -= 0.5F;
        }
        if (Input.GetKeyUp(KeyCode.B))
        {
            if (Camera.main.orthographic == true)
            {
                Camera.main.orthographic = false;
            }
            else
            {
                Camera.main.orthographic = true;
            }

        }
	}
}
