/// <summary>
/// Counts a time limit down each frame while saniye is true, writing the remaining seconds to the
/// Sure label. It sets Sonsaniyeler.sonsaniye to 1 once near the end, and at zero sets
/// Oyunkontrol.oyundurum to 3.
/// </summary>
[System.Serializable]
public class Zamansayac : UnityEngine.MonoBehaviour
{
	public float sn;

	public float snilk;

	public object saniye;

	private UnityEngine.GameObject sure;

	private UnityEngine.GameObject genelkodlar;

	private UnityEngine.GameObject ses;

	public int tek;

	public Zamansayac()
	{
	}

	public virtual void Start()
	{
		tek = 1;
		ses = UnityEngine.GameObject.FindWithTag("muzik");
		// snilk keeps the starting value of sn.
		snilk = sn;
		sure = UnityEngine.GameObject.Find("Sure");
		genelkodlar = UnityEngine.GameObject.Find("Genelkodlar");
		saniye = false;
	}

	public virtual void Update()
	{
		sayac();
	}

	public virtual void sayac()
	{
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(saniye, true))
		{
			sn -= UnityEngine.Time.deltaTime;
			((UnityEngine.TextMesh)sure.GetComponent(typeof(UnityEngine.TextMesh))).text = sn.ToString("00.00");
			// Because tek becomes 2 here, this fires only once per run.
			if (0 < sn && sn <= 5.05f && tek == 1)
			{
				((Sonsaniyeler)genelkodlar.GetComponent(typeof(Sonsaniyeler))).sonsaniye = 1;
				tek = 2;
			}
			if (!(0 < sn))
			{
				((Oyunkontrol)genelkodlar.GetComponent(typeof(Oyunkontrol))).oyundurum = 3;
				((Sonsaniyeler)genelkodlar.GetComponent(typeof(Sonsaniyeler))).sonsaniye = 2;
				((UnityEngine.TextMesh)sure.GetComponent(typeof(UnityEngine.TextMesh))).text = "00.00";
				saniye = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
