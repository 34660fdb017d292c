/*
 * Turns its object about local z at hiz5 degrees per second, reversing for the last 4 s of each
 * sn5-second cycle; the starting direction is picked once at Start. With the defaults, it turns
 * 240° one way in 6 s and 160° back in 4 s, a net 80° per 10 s cycle.
 */
using System;

[Serializable]
public class Tersduzuzun : UnityEngine.MonoBehaviour
{
	public float hiz5;
	public float sn5;
	private float sntut;
	
	private int yon;
	
	public Tersduzuzun()
	{
		hiz5 = 40;
		sn5 = 10;
	}

	public virtual void Start()
	{
		// yon is 1 or 2; the integer upper bound is exclusive.
		yon = UnityEngine.Random.Range(1, 3);
		sntut = sn5;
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
		if (sn5 > 4) 	transform.Rotate(UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz5);
		else transform.Rotate(-UnityEngine.Vector3.forward *  UnityEngine.Time.deltaTime * hiz5);
	}

	public virtual void donme2()
	{
		if (sn5 > 4) 	transform.Rotate(-UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz5);
		else transform.Rotate(UnityEngine.Vector3.forward *  UnityEngine.Time.deltaTime * hiz5);
	}

	public virtual void sayac()
	{
		sn5-= UnityEngine.Time.deltaTime;
		// At zero the count refills from sntut, and the forward phase starts again.
		if (sn5 <= 0) sn5 = sntut;
	}

	public virtual void Main()
	{
	}
}
