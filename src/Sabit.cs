using System;

[Serializable]
public class Sabit : UnityEngine.MonoBehaviour
{
	public float hiz1;
	private int a;
	
	public Sabit()
	{
		// Constant speed in degrees per second around the z axis.
		hiz1 = 40;
	}
	
	public virtual void Start()
	{
	// Integer Range excludes 2's upper neighbour 3, so a is 1 or 2; 1 turns one way, 2 the other,
	// for the component's lifetime.
	a = UnityEngine.Random.Range(1, 3);
	}
	
	public virtual void FixedUpdate()
	{
		if (a == 1)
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
