/*
 * Checks that each music button saves its choice in muziksec, that the background track follows
 * it, and that the selected button is coloured apart from the others.
 */
using UnityEngine;
using Xunit;

public class MenusesTestleri
{
	static string Calan()
	{
		AudioSource arka = GameObject.Find("Muzikarka").audio;
		return arka.isPlaying ? arka.clip.name : null;
	}

	static string Renk(string buton)
	{
		return ((Color32)GameObject.Find(buton).GetComponent<SpriteRenderer>().color).ToString();
	}

	[Fact]
	public void HerButonSeciminiSaklarVeArkaMuzikOnuIzler()
	{
		Ortak.Basla(0);
		Sahne.Dokun("Muziksec");
		Assert.Equal(1, PlayerPrefs.GetInt("muziksec", 0));
		Assert.Equal("muzikgame", Calan());
		Assert.NotEqual(Renk("Muziksec"), Renk("Muzikkapali"));
		Assert.Equal(Renk("Muzikrastgele"), Renk("Muzikkapali"));
		// Further Muziksec touches cycle through the four tracks and back to the first.
		foreach (string parca in new[] { "muzikgame2", "muzikgame3", "muzikgame4", "muzikgame" })
		{
			Sahne.Dokun("Muziksec");
			Assert.Equal(parca, Calan());
		}
		Sahne.Dokun("Muzikrastgele");
		Assert.Equal(5, PlayerPrefs.GetInt("muziksec", 0));
		Assert.StartsWith("muzikgame", Calan());
		Assert.Equal(Renk("Muziksec"), Renk("Muzikkapali"));
		Sahne.Dokun("Muzikkapali");
		Assert.Equal(6, PlayerPrefs.GetInt("muziksec", 0));
		Assert.Null(Calan());
		// From Off, two Muziksec touches end on muzikgame2.
		Sahne.Dokun("Muziksec");
		Sahne.Dokun("Muziksec");
		Assert.Equal("muzikgame2", Calan());

		// After a rebuild the saved choice stays silent until Play, then plays.
		Sahne.Kur();
		Sahne.Bekle(0.1f);
		Assert.Null(Calan());
		Assert.NotEqual(Renk("Muziksec"), Renk("Muzikkapali"));
		Sahne.Dokun("Play");
		Assert.Equal("muzikgame2", Calan());
	}
}
