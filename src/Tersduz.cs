/*
 * Turns its object about local z at hiz4 degrees per second for most of each sn4-second cycle,
 * then turns back the other way for the last 2 s. The starting direction is picked once at Start.
 * With the defaults, it turns 160° one way in 4 s and 80° back in 2 s, a net 80° per 6 s cycle.
 */
using System;

[Serializable]
public class Tersduz : UnityEngine.MonoBehaviour
{
	public float hiz4;
	public float sn4;
	private float sntut;
	
	private int yon;
	
	public Tersduz()
	{
		hiz4 = 40;
		sn4 = 6;
	}

	public virtual void Start()
	{
		// yon is 1 or 2 because the integer upper bound is exclusive; it fixes which direction comes
		// first.
		yon = UnityEngine.Random.Range(1, 3);
		sntut = sn4;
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
		if (sn4 > 2) 	transform.Rotate(UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz4);
		else transform.Rotate(-UnityEngine.Vector3.forward *  UnityEngine.Time.deltaTime * hiz4);
	}

	public virtual void donme2()
	{
		if (sn4 > 2) 	transform.Rotate(-UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz4);
		else transform.Rotate(UnityEngine.Vector3.forward *  UnityEngine.Time.deltaTime * hiz4);
	}

	public virtual void sayac()
	{
		sn4-= UnityEngine.Time.deltaTime;
		// Refilling from sntut starts the next cycle, so the forward and back phases repeat for as
		// long as the component exists.
		if (sn4 <= 0) sn4 = sntut;
	}

	public virtual void Main()
	{
	}
}
