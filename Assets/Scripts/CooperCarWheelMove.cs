using UnityEngine;

public class CooperCarWheelMove : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns a fixed 200 degrees about local X every frame, so spin speed follows frame rate.
        transform.Rotate(200, 0, 0);
    }
}
