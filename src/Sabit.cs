using System;

[Serializable]
public class Sabit : UnityEngine.MonoBehaviour
{
	public float hiz1;
	private int yon;
	
	public Sabit()
	{
		// Constant speed in degrees per second around the z axis.
		hiz1 = 40;
	}
	
	public virtual void Start()
	{
	// Integer Range excludes its upper bound 3, so yon is 1 or 2; 1 turns one way, 2 the other,
	// for the component's lifetime.
	yon = UnityEngine.Random.Range(1, 3);
	}
	
	public virtual void FixedUpdate()
	{
		if (yon == 1)
		{
			    transform.Rotate(UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz1);
		}
		else
		{
			    transform.Rotate(-UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * hiz1);
		}
	}
	
	public virtual void Main()
	{
	}
}
