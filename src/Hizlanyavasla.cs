using System;

[Serializable]
public class Hizlanyavasla : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Degrees per second around the local z axis; the slow phase uses a third of it.
	/// </summary>
	public float hiz3;
	/// <summary>
	/// Cycle length in seconds; counts down each physics step and is refilled from sntut, so a 4
	/// second cycle spins fast for 2 and slow for the last 2.
	/// </summary>
	public float sn3;
	private float sntut;
	
	private int yon;
	
	public Hizlanyavasla()
	{
		hiz3 = 40;
		sn3 = 4;
	}

	public virtual void Start()
	{
		// Random.Range with int bounds excludes the upper bound, so yon is 1 or 2, picking clockwise
		// or counter-clockwise for the whole life of the component.
		yon = UnityEngine.Random.Range(1, 3);
		// Remembers the starting cycle length because sn3 itself is used as the running countdown.
		sntut = sn3;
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
		// Above 2 seconds remaining the full speed applies; below it a third, e.g. 40 becomes
		// about 13.3 degrees per second.
		if (sn3 > 2) 	transform.Rotate(UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz3);
		else transform.Rotate(UnityEngine.Vector3.forward *  UnityEngine.Time.deltaTime * hiz3 / 3);
	}

	public virtual void donme2()
	{
		if (sn3 > 2) 	transform.Rotate(-UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz3);
		else transform.Rotate(-UnityEngine.Vector3.forward *  UnityEngine.Time.deltaTime * hiz3 / 3);
	}

	public virtual void sayac()
	{
		sn3-= UnityEngine.Time.deltaTime;
		// Reset with <= so a step that overshoots past zero still restarts the cycle; the
		// overshoot is dropped, not carried over.
		if (sn3 <= 0) sn3 = sntut;
	}

	public virtual void Main()
	{
	}
}
