[System.Serializable]
public class Yaziboyut : UnityEngine.MonoBehaviour
{
	private int level;

	public object boyutdegis;

	private UnityEngine.GameObject ortaobje;

	private UnityEngine.GameObject levelobje;

	public Yaziboyut()
	{
	}

	public virtual void Start()
	{
		UnityEngine.GameObject[] array;
		int i;
		UnityEngine.GameObject[] array2;
		int i2;
		UnityEngine.GameObject[] array3;
		int i3;
		UnityEngine.GameObject[] array4;
		int i4;
		UnityEngine.GameObject[] array5;
		int i5;
		UnityEngine.GameObject[] array6;
		int i6;
		UnityEngine.GameObject[] array7;
		int i7;
		UnityEngine.GameObject[] array8;
		int i8;
		// A missing "level" key reads as 1, so a fresh save gets the largest sizes.
		level = UnityEngine.PlayerPrefs.GetInt("level", 1);
		ortaobje = UnityEngine.GameObject.Find("Orta");
		levelobje = UnityEngine.GameObject.Find("Level");
		// The bands follow the digit count of the level: up to 2 digits 70, 3 digits 56, 4 digits
		// 42, 5 digits 35, 6 digits 30, more 25. The box, "kutular" and center texts always share
		// one size.
		if (level <= 99)
		{
			array = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (i = 0; i < array.Length; i++)
			{
				array[i].GetComponent<UnityEngine.TextMesh>().fontSize = 70;
			}
			array2 = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (i2 = 0; i2 < array2.Length; i2++)
			{
				array2[i2].GetComponent<UnityEngine.TextMesh>().fontSize = 70;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 70;
		}
		else if (level > 99 && level <= 999)
		{
			array3 = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (i3 = 0; i3 < array3.Length; i3++)
			{
				array3[i3].GetComponent<UnityEngine.TextMesh>().fontSize = 56;
			}
			array4 = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (i4 = 0; i4 < array4.Length; i4++)
			{
				array4[i4].GetComponent<UnityEngine.TextMesh>().fontSize = 56;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 56;
		}
		else if (level > 999 && level <= 9999)
		{
			array5 = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (i5 = 0; i5 < array5.Length; i5++)
			{
				array5[i5].GetComponent<UnityEngine.TextMesh>().fontSize = 42;
			}
			array6 = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (i6 = 0; i6 < array6.Length; i6++)
			{
				array6[i6].GetComponent<UnityEngine.TextMesh>().fontSize = 42;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 42;
			// The level label is only resized from 4 digits on; below that it keeps whatever size
			// it has in the scene. Example: level 1234 gives 42 on the boxes and 80 on the label.
			levelobje.GetComponent<UnityEngine.TextMesh>().fontSize = 80;
		}
		else if (level > 9999 && level <= 99999)
		{
			array7 = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (i7 = 0; i7 < array7.Length; i7++)
			{
				array7[i7].GetComponent<UnityEngine.TextMesh>().fontSize = 35;
			}
			array8 = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (i8 = 0; i8 < array8.Length; i8++)
			{
				array8[i8].GetComponent<UnityEngine.TextMesh>().fontSize = 35;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 35;
			levelobje.GetComponent<UnityEngine.TextMesh>().fontSize = 70;
		}
		else if (level > 99999 && level <= 999999)
		{
			UnityEngine.GameObject[] array9 = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (int i9 = 0; i9 < array9.Length; i9++)
			{
				array9[i9].GetComponent<UnityEngine.TextMesh>().fontSize = 30;
			}
			UnityEngine.GameObject[] array10 = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (int i10 = 0; i10 < array10.Length; i10++)
			{
				array10[i10].GetComponent<UnityEngine.TextMesh>().fontSize = 30;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 30;
			levelobje.GetComponent<UnityEngine.TextMesh>().fontSize = 65;
		}
		else if (level > 999999)
		{
			UnityEngine.GameObject[] array11 = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (int i11 = 0; i11 < array11.Length; i11++)
			{
				array11[i11].GetComponent<UnityEngine.TextMesh>().fontSize = 25;
			}
			UnityEngine.GameObject[] array12 = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (int i12 = 0; i12 < array12.Length; i12++)
			{
				array12[i12].GetComponent<UnityEngine.TextMesh>().fontSize = 25;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 25;
			levelobje.GetComponent<UnityEngine.TextMesh>().fontSize = 60;
		}
	}

	public virtual void Update()
	{
		// boyutdegis is an untyped flag compared through the Boo runtime, so only a value equal to
		// true starts a resize. Resetting it right after means one request starts one coroutine,
		// not one per frame.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(boyutdegis, true))
		{
			StartCoroutine(degis());
			boyutdegis = false;
		}
	}

	/// <summary>
	/// Repeats the Start sizing two seconds after a request, reading the level again from
	/// PlayerPrefs so a level saved meanwhile is used. The bands here must be kept identical to
	/// Start.
	/// </summary>
	public virtual System.Collections.IEnumerator degis()
	{
		// The delay lets the new level be saved and the board objects be spawned before the tags
		// are searched; FindGameObjectsWithTag only sees active objects present at that moment.
		yield return new UnityEngine.WaitForSeconds(2f);
		level = UnityEngine.PlayerPrefs.GetInt("level", 1);
		if (level <= 99)
		{
			UnityEngine.GameObject[] oyunkutulari = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (int i = 0; i < oyunkutulari.Length; i++)
			{
				oyunkutulari[i].GetComponent<UnityEngine.TextMesh>().fontSize = 70;
			}
			UnityEngine.GameObject[] kutular = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (int j = 0; j < kutular.Length; j++)
			{
				kutular[j].GetComponent<UnityEngine.TextMesh>().fontSize = 70;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 70;
		}
		else if (level > 99 && level <= 999)
		{
			UnityEngine.GameObject[] oyunkutulari = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (int i = 0; i < oyunkutulari.Length; i++)
			{
				oyunkutulari[i].GetComponent<UnityEngine.TextMesh>().fontSize = 56;
			}
			UnityEngine.GameObject[] kutular = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (int j = 0; j < kutular.Length; j++)
			{
				kutular[j].GetComponent<UnityEngine.TextMesh>().fontSize = 56;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 56;
		}
		else if (level > 999 && level <= 9999)
		{
			UnityEngine.GameObject[] oyunkutulari = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (int i = 0; i < oyunkutulari.Length; i++)
			{
				oyunkutulari[i].GetComponent<UnityEngine.TextMesh>().fontSize = 42;
			}
			UnityEngine.GameObject[] kutular = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (int j = 0; j < kutular.Length; j++)
			{
				kutular[j].GetComponent<UnityEngine.TextMesh>().fontSize = 42;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 42;
			// As in Start, the level label is left untouched for levels under 1000, so shrinking
			// back from a long level to a short one does not restore its size.
			levelobje.GetComponent<UnityEngine.TextMesh>().fontSize = 80;
		}
		else if (level > 9999 && level <= 99999)
		{
			UnityEngine.GameObject[] oyunkutulari = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (int i = 0; i < oyunkutulari.Length; i++)
			{
				oyunkutulari[i].GetComponent<UnityEngine.TextMesh>().fontSize = 35;
			}
			UnityEngine.GameObject[] kutular = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (int j = 0; j < kutular.Length; j++)
			{
				kutular[j].GetComponent<UnityEngine.TextMesh>().fontSize = 35;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 35;
			levelobje.GetComponent<UnityEngine.TextMesh>().fontSize = 70;
		}
		else if (level > 99999 && level <= 999999)
		{
			UnityEngine.GameObject[] oyunkutulari = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (int i = 0; i < oyunkutulari.Length; i++)
			{
				oyunkutulari[i].GetComponent<UnityEngine.TextMesh>().fontSize = 30;
			}
			UnityEngine.GameObject[] kutular = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (int j = 0; j < kutular.Length; j++)
			{
				kutular[j].GetComponent<UnityEngine.TextMesh>().fontSize = 30;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 30;
			levelobje.GetComponent<UnityEngine.TextMesh>().fontSize = 65;
		}
		else if (level > 999999)
		{
			UnityEngine.GameObject[] oyunkutulari = UnityEngine.GameObject.FindGameObjectsWithTag("kutuoyun");
			for (int i = 0; i < oyunkutulari.Length; i++)
			{
				oyunkutulari[i].GetComponent<UnityEngine.TextMesh>().fontSize = 25;
			}
			UnityEngine.GameObject[] kutular = UnityEngine.GameObject.FindGameObjectsWithTag("kutular");
			for (int j = 0; j < kutular.Length; j++)
			{
				kutular[j].GetComponent<UnityEngine.TextMesh>().fontSize = 25;
			}
			ortaobje.GetComponent<UnityEngine.TextMesh>().fontSize = 25;
			levelobje.GetComponent<UnityEngine.TextMesh>().fontSize = 60;
		}
	}

	public virtual void Main()
	{
	}
}
