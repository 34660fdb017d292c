/*
 * Turns this object toward target each LateUpdate, either snapping with LookAt or slerping by
 * deltaTime*damping.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Look At")]
public class SmoothLookAt : MonoBehaviour {
	public Transform target;
	public float damping = 6.0f;
	public bool smooth = true;
	public SmoothLookAt () {
	}
	public virtual void LateUpdate () {
		if (target) {
			if (smooth) {
				var lookPosition = target.position-transform.position;
				var rotation = Quaternion.LookRotation(lookPosition);
				// With damping 6 at 60 fps, this covers about 10% of the remaining turn per frame.
				transform.rotation = Quaternion.Slerp(transform.rotation,rotation,(Time.deltaTime*damping));
			}
			else {
				transform.LookAt(target);
			}
		}
	}
	public virtual void Start () {
		// Frozen so physics cannot fight the turning.
		if (GetComponent<Rigidbody>()) {
			GetComponent<Rigidbody>().freezeRotation = true;
		}
	}
}
