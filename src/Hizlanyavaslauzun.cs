/*
 * Turns its object about the local z axis at hiz6 degrees per second, in a direction picked once
 * at Start, on a repeating cycle of sn6 seconds. sayac counts the cycle down each physics step and
 * refills it from sntut at zero. The last 2 seconds of each cycle turn at a third of the speed.
 * With the defaults, that is 4 s at 40°/s (160°) followed by 2 s at about 13.3°/s (about 27°).
 */
using System;

[Serializable]
public class Hizlanyavaslauzun : UnityEngine.MonoBehaviour
{
	public float hiz6;
	public float sn6;
	private float sntut;
	
	private int yon;
	
	public Hizlanyavaslauzun()
	{
		hiz6 = 40;
		sn6 = 6;
	}

	public virtual void Start()
	{
		// Integer Range excludes 3, so yon is 1 or 2 and fixes the spin direction once.
		yon = UnityEngine.Random.Range(1, 3);
		// The starting length is kept, so each cycle refills to the value set in the Inspector.
		sntut = sn6;
	}
	
	public virtual void FixedUpdate()
	{
		sayac();
		if (yon == 1)
		{
			    donme();
		}
		else
		{
			    donme2();
		}
	}

	public virtual void donme()
	{
		if (sn6 > 2) 	transform.Rotate(UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz6);
		else transform.Rotate(UnityEngine.Vector3.forward *  UnityEngine.Time.deltaTime * hiz6 / 3);
	}

	public virtual void donme2()
	{
		if (sn6 > 2) 	transform.Rotate(-UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz6);
		else transform.Rotate(-UnityEngine.Vector3.forward *  UnityEngine.Time.deltaTime * hiz6 / 3);
	}

	public virtual void sayac()
	{
		sn6-= UnityEngine.Time.deltaTime;
		if (sn6 <= 0) sn6 = sntut;
	}

	public virtual void Main()
	{
	}
}
