using System;
using System.IO;
using UnityEngine;

// Starts the host's scene with a saved level, and reads what the scripts hold and print.
static class Ortak
{
	public static void Basla(int level)
	{
		PlayerPrefs.DeleteAll();
		if (level > 0) PlayerPrefs.SetInt("level", level);
		Sahne.Kur();
	}

	public static T Kod<T>() where T : Component
	{
		return GameObject.Find("Genelkodlar").GetComponent<T>();
	}

	public static int[] Kutular()
	{
		Sayilaritut s = Kod<Sayilaritut>();
		return new[] { s.kutu1, s.kutu2, s.kutu3, s.kutu4, s.kutu5, s.kutu6, s.kutu7, s.kutu8 };
	}

	// What the scene prints while the action runs: sounds, animations and log lines.
	public static string Cikti(Action eylem)
	{
		TextWriter eski = Console.Out;
		StringWriter yazi = new StringWriter();
		Console.SetOut(yazi);
		try
		{
			eylem();
		}
		finally
		{
			Console.SetOut(eski);
		}
		return yazi.ToString();
	}
}
