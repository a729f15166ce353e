/*
 * Each frame during play mode, smooths joystick input into a clamped tilt of the object and raises
 * the idle sound's pitch with sideways tilt.
 */
using UnityEngine;
using CnControls;

public class UFOLean : MonoBehaviour {
    [SerializeField] private float maxAngle = 20.0f;
    [SerializeField] private float tiltSpeed = 3.0f;

    private float xTilt;
    private float yTilt;

    // Idle rumbling sound
    private AudioSource audioSource;
    [SerializeField] private float minPitch = 1.0f;
    [SerializeField] private float maxPitch = 2.0f;
    
	private void Awake() { audioSource = GetComponent<AudioSource>(); }

    private void Update()
    {
        if (!GameManager.playMode) return;

        // Lerping by deltaTime times tiltSpeed eases the tilt toward the stick target instead of
        // snapping.
        xTilt = Mathf.Lerp (xTilt,  CnInputManager.GetAxis("Horizontal") * maxAngle, Time.deltaTime * tiltSpeed);
        yTilt = Mathf.Lerp (yTilt, CnInputManager.GetAxis("Vertical") * maxAngle, Time.deltaTime * tiltSpeed);

        // Vertical input pitches around x and horizontal, negated, rolls around z.
        transform.localEulerAngles = new Vector3(Mathf.Clamp (yTilt, -maxAngle, maxAngle), 0, Mathf.Clamp(-xTilt, -maxAngle, maxAngle));

        // With xTilt 10 and maxAngle 20, t is 0.5, so pitch is 1.5.
        audioSource.pitch = Mathf.Lerp(minPitch, maxPitch, Mathf.Abs(xTilt) / maxAngle);
    }
}
