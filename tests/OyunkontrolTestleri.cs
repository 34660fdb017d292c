/*
 * Plays whole rounds at the default level 1 to check the win, loss and time-out endings, the
 * background colours and saved level after each, and the ad counter over repeated losses.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class OyunkontrolTestleri
{
	static string Kamera()
	{
		return ((Color32)Camera.main.backgroundColor).ToString();
	}

	/// <summary>
	/// With all boxes 0, middle 1 and level 1, touching box 1 twice takes it to 2, past the level,
	/// which loses.
	/// </summary>
	static void Kaybet()
	{
		Sahne.Dokun("Play");
		Sahne.Dokun("Kutu1");
		Sahne.Bekle(0.4f);
		Sahne.Dokun("Kutu1");
		Sahne.Bekle(0.4f);
	}

	[Fact]
	public void KazanmaKaybetmeVeZamanDolmasiTuruBitirir()
	{
		Ortak.Basla(0);
		Sahne.Dokun("Play");
		string cikti = Ortak.Cikti(() =>
		{
			// One touch per box fills all eight to 1 and wins.
			for (int i = 1; i <= 8; i++)
			{
				Sahne.Dokun("Kutu" + i);
				Sahne.Bekle(0.4f);
			}
		});
		Assert.Contains("[animasyon] complete", cikti);
		Assert.Contains("[ses] kazandin", cikti);
		Assert.Equal("73,253,119", Kamera());
		Assert.Equal(false, Ortak.Kod<Zamansayac>().saniye);
		Assert.Equal(4, Ortak.Kod<Oyunkontrol>().oyundurum);
		Assert.Equal(2, PlayerPrefs.GetInt("level", 1));
		Sahne.Bekle(1.24f);
		Assert.Equal("255,229,198", Kamera());
		Assert.Equal("2", Sahne.Yazi("Level"));
		Sahne.Dokun("Play");
		Sahne.Bekle(0.1f);
		Assert.All(Ortak.Kutular(), k => Assert.InRange(k, 0, 1));
		Assert.InRange(Ortak.Kod<Zamansayac>().sn, 10.8f, 11);

		Ortak.Basla(0);
		cikti = Ortak.Cikti(Kaybet);
		Assert.Contains("[ses] kaybettin", cikti);
		Assert.Equal(false, Ortak.Kod<Zamansayac>().saniye);
		Assert.Equal(4, Ortak.Kod<Oyunkontrol>().oyundurum);
		Assert.Equal("253,75,75", Kamera());

		Ortak.Basla(0);
		Sahne.Dokun("Play");
		// After 6.2 s one tick has sounded and the background turns to its warning shade; the next
		// 6 s give four more ticks and the time-up sound.
		cikti = Ortak.Cikti(() => Sahne.Bekle(6.2f));
		Assert.Single(Regex.Matches(cikti, "saniyetikses"));
		Assert.Equal("255,210,198", Kamera());
		cikti = Ortak.Cikti(() => Sahne.Bekle(6));
		Assert.Equal(4, Regex.Matches(cikti, "saniyetikses").Count);
		Assert.Contains("[ses] zamandoldu", cikti);
		Assert.Equal("00.00", Sahne.Yazi("Sure"));
		Assert.Equal("253,75,75", Kamera());
		Assert.Equal(4, Ortak.Kod<Oyunkontrol>().oyundurum);
	}

	[Fact]
	public void ReklamSayaciYeterinceTurBitinceIsaretKoyarVeSifirlanir()
	{
		Ortak.Basla(0);
		int tur = 0;
		string cikti = "";
		// Lose rounds until the interrekkont flag appears, at most 20; until then reklamsayi
		// counts the rounds, the flag must come within 5 to 9 rounds, and the counter then
		// restarts from 0.
		while (PlayerPrefs.GetInt("interrekkont", 0) == 0 && tur < 20)
		{
			cikti = Ortak.Cikti(() =>
			{
				Kaybet();
				Sahne.Bekle(2.5f);
			});
			tur++;
			if (PlayerPrefs.GetInt("interrekkont", 0) == 0) Assert.Equal(tur, PlayerPrefs.GetInt("reklamsayi", 0));
		}
		Assert.InRange(tur, 5, 9);
		Assert.Contains("reklam göster", cikti);
		Assert.Equal(0, PlayerPrefs.GetInt("reklamsayi", -1));
		Kaybet();
		Sahne.Bekle(2.5f);
		Assert.Equal(1, PlayerPrefs.GetInt("reklamsayi", 0));
	}
}
