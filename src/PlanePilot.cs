/*
 * Flies this object forward each frame, steering it by device tilt and losing speed while
 * climbing, with a lagging main camera following it and the active terrain stopping it from
 * sinking below ground.
 */
using UnityEngine;

public class PlanePilot : MonoBehaviour {
    private float speed = 70.0f;
    private float bias = 0.96f;
	// Use this for initialization
	void Start () {
        Debug.Log("Plane pilot attached to:" + gameObject.name);
	}
	
	// Update is called once per frame
	void Update () {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
        Vector3 vCameraTarget = transform.position - transform.forward * 10 + Vector3.up * 5;
        // Each frame the camera moves 4% of the way toward a point behind and above the plane, so
        // the lag varies with frame rate.
        Camera.main.transform.position = Camera.main.transform.position * bias + vCameraTarget * (1.0f - bias);
        Camera.main.transform.LookAt(transform.position + transform.forward * 10);

        transform.position += transform.forward * Time.deltaTime * speed;

        // Pointing straight up loses 20 speed per second, and diving gains speed.
        speed -= transform.forward.y * Time.deltaTime * 20;

        if (speed < 10) speed = 10;

        float upVal = Input.acceleration.y + 0.5f;
        // Pitching down responds twice as strongly as pitching up.
        if (upVal < 0.0f) upVal *= 2;
        float turnVal = -Input.acceleration.x*5.0f;
        // upVal and turnVal are degrees a frame at 30 fps.
        transform.Rotate(upVal * Time.deltaTime * 30, 0, turnVal * Time.deltaTime * 30);

        Debug.Log("xval:" + upVal + " zval:" + turnVal);

        float terHeight = Terrain.activeTerrain.SampleHeight(transform.position);
        // Only height is clamped to the terrain.
        if(transform.position.y < terHeight)
            transform.position = new Vector3(transform.position.x, terHeight, transform.position.z);
	}
}
