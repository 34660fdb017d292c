/// <summary>
/// Scales the font of the game's TextMesh labels to the number of digits in the saved level. Start
/// reads the level from PlayerPrefs, caches the objects named "Orta" and "Level" and applies the
/// size table once. Later another script sets boyutdegis to true, Update turns that into one run of
/// the degis coroutine, and degis waits two seconds, rereads the level and applies the same table
/// again. Start must run before degis because degis uses the two cached objects.
/// </summary>
[System.Serializable]
public class Yaziboyut : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Saved level, read from PlayerPrefs key "level" with a default of 1 in both Start and degis;
	/// it only selects a size band.
	/// </summary>
	private int level;

	/// <summary>
	/// Request flag held as an object and set from outside this class; Update reacts only when it
	/// equals true and then puts it back to false, so each request starts one resize.
	/// </summary>
	public object boyutdegis;

	/// <summary>
	/// Found by name once in Start and reused by degis, so an object named Orta must exist when
	/// Start runs.
	/// </summary>
	private UnityEngine.GameObject ortaobje;

	/// <summary>
	/// Changed only for levels of 1000 and above; below that its font size is left as it was,
	/// whether from the editor or an earlier call.
	/// </summary>
	private UnityEngine.GameObject levelobje;

	public Yaziboyut()
	{
	}

	public virtual void Start()
	{
		// A missing key gives 1, which falls in the first band.
		level = UnityEngine.PlayerPrefs.GetInt("level", 1);
		ortaobje = UnityEngine.GameObject.Find("Orta");
		levelobje = UnityEngine.GameObject.Find("Level");
		// Bands follow digit count: up to 99 gives 70, 100 to 999 gives 56, 1000 to 9999 gives 42,
		// 10000 to 99999 gives 35, up to 999999 gives 30 and anything larger gives 25. From four
		// digits on, Level gets 80, 70, 65 and 60. Zero and negative levels also take the first
		// band. Example: level 1500 sets every box and Orta to 42 and Level to 80.
		if (level <= 99)
		{
			// Every object with this tag, and with the tag kutular below, must carry a TextMesh,
			// or GetComponent yields null and the assignment throws.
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
			// Levels above 999999 all share this last band, so seven or more digits get no smaller
			// font.
			levelobje.GetComponent<UnityEngine.TextMesh>().fontSize = 60;
		}
	}

	public virtual void Update()
	{
		// The flag is an object, so the check goes through the Boo runtime equality helper rather
		// than a plain bool test.
		if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(boyutdegis, true))
		{
			StartCoroutine(degis());
			// Clearing the flag in the same frame keeps later frames from starting more
			// coroutines. Setting it again while one is still waiting starts a second one, and
			// both apply the table.
			boyutdegis = false;
		}
	}

	public virtual System.Collections.IEnumerator degis()
	{
		// Because of the two-second wait, the new sizes appear only after the delay and use the
		// level saved at that moment, not the level saved when the request was made.
		yield return new UnityEngine.WaitForSeconds(2f);
		level = UnityEngine.PlayerPrefs.GetInt("level", 1);
		if (level <= 99)
		{
			// The tags are searched again here, so objects created after Start are included, but
			// the cached Orta and Level objects are not looked up again.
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
