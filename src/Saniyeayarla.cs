/*
 * When another component sets saniyeayarla to true, Update reads the saved level from PlayerPrefs,
 * defaulting to 1. It turns that level into a starting second count, stepping from 11 for the
 * lowest levels up to 40 at one million and above. It writes that count to the sn field of the
 * Zamansayac component on the "Genelkodlar" object and then clears the flag, so the work runs once
 * per request. Start also clears the flag, so a request set before Start runs is lost.
 */
using UnityEngine;

[System.Serializable]
public class Saniyeayarla : MonoBehaviour {
	private int level;
	/// <summary>
	/// Holds a boxed bool. It is tested with object.Equals(…, true), so only a boxed true triggers
	/// the update.
	/// </summary>
	public object saniyeayarla;
	private GameObject genelkodlar;
	public Saniyeayarla () {
	}
	public virtual void Start () {
		saniyeayarla = false;
		genelkodlar = GameObject.Find("Genelkodlar");
	}
	public virtual void Update () {
		if (object.Equals(saniyeayarla, true)) {
			level = PlayerPrefs.GetInt("level",1);
			// The ranges are checked in ascending order. For example, level 150 fails the first
			// four and gets 20. A level of 0 or below matches no branch, and sn is left unchanged.
			if (level > 0 && level < 10) {
				((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 11;
			}
			else {
				if (level >= 10 && level < 25) {
					((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 13;
				}
				else {
					if (level >= 25 && level < 50) {
						((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 15;
					}
					else {
						if (level >= 50 && level < 100) {
							((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 17;
						}
						else {
							if (level >= 100 && level < 200) {
								((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 20;
							}
							else {
								if (level >= 200 && level < 300) {
									((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 22;
								}
								else {
									if (level >= 300 && level < 500) {
										((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 24;
									}
									else {
										if (level >= 500 && level < 1000) {
											((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 26;
										}
										else {
											if (level >= 1000 && level < 2000) {
												((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 28;
											}
											else {
												if (level >= 2000 && level < 5000) {
													((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 29;
												}
												else {
													if (level >= 5000 && level < 10000) {
														((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 30;
													}
													else {
														if (level >= 10000 && level < 100000) {
															((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 32;
														}
														else {
															if (level >= 100000 && level < 1000000) {
																((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 36;
															}
															else {
																if (level >= 1000000) {
																	((Zamansayac)genelkodlar.GetComponent(typeof(Zamansayac))).sn = 40;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// Cleared even when no range matched, so the next update needs a new request.
			saniyeayarla = false;
		}
	}
}
