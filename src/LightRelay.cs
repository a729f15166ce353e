/*
 * Cycles the material colour between two colours each frame.
 */
using UnityEngine;

public class LightRelay : MonoBehaviour {
	
	public int relay;
	public Renderer rend;
	public Color colorStart = Color.red;
	public Color colorEnd = Color.green;
	public float duration = 1.0f;
		
	private void Start(){
		rend = GetComponent<Renderer>();
	}
	
	private void Update(){
		// Relay offsets time so objects cycle out of step; dividing by duration maps PingPong to
		// 0..1.
		float lerp = Mathf.PingPong(Time.time + relay, duration) / duration;
		rend.material.color = Color.Lerp(colorStart, colorEnd, lerp);
	}
}
