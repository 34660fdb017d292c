/*
 * A short-lived object that chases one of the eight box objects and, after a delay, reveals that
 * box's number. Start runs as a coroutine and schedules this GameObject's destruction after 0.36
 * s. It picks the box given by objesec, waits 0.26 s, then sets sayidegiskont on the Oyunmuzik
 * component of the object tagged "muzik". It also writes the matching kutuN value from Sayilaritut
 * into the box's TextMesh and sets kuturenk on Renkleriayarla to the box number. Meanwhile,
 * LateUpdate eases the object's x, height and yaw toward the chosen box each frame.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SmoothFollow : MonoBehaviour {
	private Transform target;
	public float distance = 10.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	private GameObject kutuobje1;
	private GameObject kutuobje2;
	private GameObject kutuobje3;
	private GameObject kutuobje4;
	private GameObject kutuobje5;
	private GameObject kutuobje6;
	private GameObject kutuobje7;
	private GameObject kutuobje8;
	/// <summary>
	/// Box number from 1 to 8. It is read once in Start. Any other value keeps Kutu1 as the target
	/// and reveals nothing.
	/// </summary>
	public int objesec;
	private GameObject genelkodlar;
	/// <summary>
	/// The 0.26 s delay is shorter than the 0.36 s lifetime set below, so the reveal lands about
	/// 0.1 s before destruction.
	/// </summary>
	private float sayisaniye;
	private GameObject ses;
	public virtual IEnumerator Start () {
		sayisaniye = 0.26f;
		ses = GameObject.FindWithTag("muzik");
		genelkodlar = GameObject.Find("Genelkodlar");
		// The destruction is scheduled at once, so the timer keeps running during the wait below.
		Destroy(gameObject,0.36f);
		kutuobje1 = GameObject.Find("Kutu1");
		kutuobje2 = GameObject.Find("Kutu2");
		kutuobje3 = GameObject.Find("Kutu3");
		kutuobje4 = GameObject.Find("Kutu4");
		kutuobje5 = GameObject.Find("Kutu5");
		kutuobje6 = GameObject.Find("Kutu6");
		kutuobje7 = GameObject.Find("Kutu7");
		kutuobje8 = GameObject.Find("Kutu8");
		// Default target, so LateUpdate has something to follow even when objesec matches no
		// branch.
		target = kutuobje1.transform;
		if (objesec == 1) {
			target = kutuobje1.transform;
			// Unity runs an IEnumerator Start as a coroutine, so this suspends only Start, not
			// LateUpdate.
			yield return new WaitForSeconds(sayisaniye);
			((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).sayidegiskont = true;
			((TextMesh)kutuobje1.GetComponent(typeof(TextMesh))).text = ((Sayilaritut)genelkodlar.GetComponent(typeof(Sayilaritut))).kutu1.ToString();
			((Renkleriayarla)genelkodlar.GetComponent(typeof(Renkleriayarla))).kuturenk = 1;
		}
		else {
			if (objesec == 2) {
				target = kutuobje2.transform;
				yield return new WaitForSeconds(sayisaniye);
				((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).sayidegiskont = true;
				((TextMesh)kutuobje2.GetComponent(typeof(TextMesh))).text = ((Sayilaritut)genelkodlar.GetComponent(typeof(Sayilaritut))).kutu2.ToString();
				((Renkleriayarla)genelkodlar.GetComponent(typeof(Renkleriayarla))).kuturenk = 2;
			}
			else {
				if (objesec == 3) {
					target = kutuobje3.transform;
					yield return new WaitForSeconds(sayisaniye);
					((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).sayidegiskont = true;
					((TextMesh)kutuobje3.GetComponent(typeof(TextMesh))).text = ((Sayilaritut)genelkodlar.GetComponent(typeof(Sayilaritut))).kutu3.ToString();
					((Renkleriayarla)genelkodlar.GetComponent(typeof(Renkleriayarla))).kuturenk = 3;
				}
				else {
					if (objesec == 4) {
						target = kutuobje4.transform;
						yield return new WaitForSeconds(sayisaniye);
						((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).sayidegiskont = true;
						((TextMesh)kutuobje4.GetComponent(typeof(TextMesh))).text = ((Sayilaritut)genelkodlar.GetComponent(typeof(Sayilaritut))).kutu4.ToString();
						((Renkleriayarla)genelkodlar.GetComponent(typeof(Renkleriayarla))).kuturenk = 4;
					}
					else {
						if (objesec == 5) {
							target = kutuobje5.transform;
							yield return new WaitForSeconds(sayisaniye);
							((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).sayidegiskont = true;
							((TextMesh)kutuobje5.GetComponent(typeof(TextMesh))).text = ((Sayilaritut)genelkodlar.GetComponent(typeof(Sayilaritut))).kutu5.ToString();
							((Renkleriayarla)genelkodlar.GetComponent(typeof(Renkleriayarla))).kuturenk = 5;
						}
						else {
							if (objesec == 6) {
								target = kutuobje6.transform;
								yield return new WaitForSeconds(sayisaniye);
								((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).sayidegiskont = true;
								((TextMesh)kutuobje6.GetComponent(typeof(TextMesh))).text = ((Sayilaritut)genelkodlar.GetComponent(typeof(Sayilaritut))).kutu6.ToString();
								((Renkleriayarla)genelkodlar.GetComponent(typeof(Renkleriayarla))).kuturenk = 6;
							}
							else {
								if (objesec == 7) {
									target = kutuobje7.transform;
									yield return new WaitForSeconds(sayisaniye);
									((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).sayidegiskont = true;
									((TextMesh)kutuobje7.GetComponent(typeof(TextMesh))).text = ((Sayilaritut)genelkodlar.GetComponent(typeof(Sayilaritut))).kutu7.ToString();
									((Renkleriayarla)genelkodlar.GetComponent(typeof(Renkleriayarla))).kuturenk = 7;
								}
								else {
									if (objesec == 8) {
										target = kutuobje8.transform;
										yield return new WaitForSeconds(sayisaniye);
										((Oyunmuzik)ses.GetComponent(typeof(Oyunmuzik))).sayidegiskont = true;
										((TextMesh)kutuobje8.GetComponent(typeof(TextMesh))).text = ((Sayilaritut)genelkodlar.GetComponent(typeof(Sayilaritut))).kutu8.ToString();
										((Renkleriayarla)genelkodlar.GetComponent(typeof(Renkleriayarla))).kuturenk = 8;
									}
								}
							}
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Runs after every Update in the frame, so it follows the target's position for this frame.
	/// </summary>
	public virtual void LateUpdate () {
		// Stops moving once the target is missing.
		if (!target) {
			return;
		}
		var wantedRotationAngle = target.eulerAngles.y;
		var wantedHeight = target.position.y+height;
		// The x goal is offset by the same height value as y, so both axes aim height units past
		// the target.
		var wantedPosX = target.position.x+height;
		var currentRotationAngle = transform.eulerAngles.y;
		var currentHeight = transform.position.y;
		var currentPosX = transform.position.x;
		// Each Lerp covers a fraction damping*deltaTime of the remaining gap. With heightDamping 2
		// at 60 fps, that is about 3.3% per frame, an exponential approach that depends on frame
		// rate.
		currentRotationAngle = Mathf.LerpAngle(currentRotationAngle,wantedRotationAngle,rotationDamping*Time.deltaTime);
		currentHeight = Mathf.Lerp(currentHeight,wantedHeight,heightDamping*Time.deltaTime);
		currentPosX = Mathf.Lerp(currentPosX,wantedPosX,heightDamping*Time.deltaTime);
		// The object's own rotation is never written here. The damped yaw only sets the direction
		// of the distance offset.
		var currentRotation = Quaternion.Euler(0,currentRotationAngle,0);
		transform.position = target.position;
		// Backs off along the damped forward direction. At yaw 0, forward is (0,0,1), so z ends at
		// target.z minus 10 by default.
		transform.position -= ((currentRotation*Vector3.forward)*distance);
		// Overwrites x and y with the damped values, so the distance offset only survives in z.
		Vector3 vector = transform.position;
		vector.y = currentHeight;
		vector.x = currentPosX;
		transform.position = vector;
	}
}
