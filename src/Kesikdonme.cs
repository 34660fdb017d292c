/*
 * Turns its object about local z at hiz2 degrees per second in a direction picked at Start, but
 * stands still for the last 0.3 s of each sn2-second cycle. With the defaults of 40 and 1, it
 * turns 28° in 0.7 s, then pauses.
 */
using System;

[Serializable]
public class Kesikdonme : UnityEngine.MonoBehaviour
{
	public float hiz2;
	public float sn2;
	private float sntut;
	
	private int yon;
	
	public Kesikdonme()
	{
		hiz2 = 40;
		sn2 = 1;
	}

	public virtual void Start()
	{
		// Integer Range excludes the upper bound, so yon is 1 or 2 and picks the direction.
		yon = UnityEngine.Random.Range(1, 3);
		sntut = sn2;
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
		// While 0.3 s or less of the cycle remains, the step makes no rotation at all.
		if (sn2 > 0.3f)	transform.Rotate(UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz2);
	}

	public virtual void donme2()
	{
		if (sn2 > 0.3f)	transform.Rotate(-UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz2);
	}

	public virtual void sayac()
	{
		sn2-= UnityEngine.Time.deltaTime;
		if (sn2 <= 0) sn2 = sntut;
	}

	public virtual void Main()
	{
	}
}
