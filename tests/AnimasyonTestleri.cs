/*
 * Starts a round at each listed level and checks which of the six rotation pattern components the
 * ring object carries, then sets the game state to 2 and checks that every pattern is gone again.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class AnimasyonTestleri
{
	[Fact]
	public void BaslayanTurSeviyeKusagininDonmesiniEklerVeTurBitinceKaldirir()
	{
		string[] donmeler = { "Sabit", "Kesikdonme", "Hizlanyavasla", "Tersduz", "Hizlanyavaslauzun", "Tersduzuzun" };
		var kusaklar = new (int level, string donme)[]
		{
			(4, null), (5, "Sabit"), (14, "Kesikdonme"), (15, "Hizlanyavasla"), (24, "Tersduz"),
			(27, "Hizlanyavaslauzun"), (32, "Tersduzuzun"), (40, "*"),
		};
		foreach (var k in kusaklar)
		{
			Ortak.Basla(k.level);
			Sahne.Dokun("Play");
			Sahne.Bekle(0.1f);
			GameObject halka = GameObject.Find("Kutularoyun");
			string[] ekli = donmeler.Where(d => halka.GetComponent(d)).ToArray();
			// A null entry means no pattern, and "*" accepts any one of the six.
			if (k.donme == null) Assert.Empty(ekli);
			else if (k.donme == "*") Assert.Single(ekli);
			else Assert.Equal(new[] { k.donme }, ekli);

			Ortak.Kod<Oyunkontrol>().oyundurum = 2;
			Sahne.Bekle(0.1f);
			Assert.DoesNotContain(donmeler, d => halka.GetComponent(d));
		}
	}
}
