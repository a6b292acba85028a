/*
 * Awards a one-time achievement for a quiz category once the player's combined progress across its
 * easy, normal and hard levels reaches a threshold. The caller passes a category name, and a chain
 * of string comparisons picks the matching branch. Each branch reads three progress fields of this
 * partial class, spawns one of the Erfolg objects, and records the award in PlayerPrefs under its
 * own key. That stored key is what keeps the award from appearing again in later calls or
 * sessions. The progress fields are only read here, so they must already hold their new values
 * when this method runs.
 */
using UnityEngine;

public partial class WoerterMngrScript : MonoBehaviour
{
	// Erfolge erkennen
	public void checkErfolge(string kat)
	{
		// Strings compared with == are matched ordinally and case-sensitively, so "berufe", an
		// unknown name or a null kat matches no branch and the call has no effect.
		if (kat == "Berufe") {
			// Only the presence of the key is checked and its stored value is never read, so any
			// value under this key counts as already earned, and the award fires at most once per
			// saved profile.
			if (!PlayerPrefs.HasKey ("ErfolgBerufe")) {
				// The three difficulty values are summed and compared against 3; for example 1 + 1
				// + 1 = 3 passes, while 1 + 1 + 0 = 2 does not and leaves the key unset so a later
				// call can still award it.
				if ((geschafftProzentberufeLeicht + geschafftProzentberufeNormal + geschafftProzentberufeSchwer) >= 3) {
					// The object is instantiated before the key is written; if instantiation
					// throws, the key stays unset and the award is tried again on the next call.
					Instantiate (Erfolg1);
					// Setting the key is what blocks repeat awards through the HasKey check above.
					PlayerPrefs.SetString ("ErfolgBerufe", "yes");
					// Save writes the preferences to storage at once instead of waiting for a
					// normal application exit, so the award survives an abrupt shutdown.
					PlayerPrefs.Save();
				}
			}
		} else {
			// Every later branch repeats the same three steps with its own key, progress fields
			// and Erfolg object; the Erfolg numbers follow branch order, from Erfolg1 for Berufe
			// to Erfolg22 for Tiere.
			if (kat == "Comics") {
				if (!PlayerPrefs.HasKey ("ErfolgComics")) {
					if ((geschafftProzentcomicsLeicht + geschafftProzentcomicsNormal + geschafftProzentcomicsSchwer) >= 3) {
						Instantiate (Erfolg2);
						PlayerPrefs.SetString ("ErfolgComics", "yes");
						PlayerPrefs.Save();
					}
				}
			} else {
				if (kat == "Computer") {
					if (!PlayerPrefs.HasKey ("ErfolgComputer")) {
						if ((geschafftProzentcomputerLeicht + geschafftProzentcomputerNormal + geschafftProzentcomputerSchwer) >= 3) {
							Instantiate (Erfolg3);
							PlayerPrefs.SetString ("ErfolgComputer", "yes");
							PlayerPrefs.Save();
						}
					}
				} else {
					// "DStaedte" is matched by full equality, so it never collides with the
					// separate "Staedte" branch further down, and the two use different keys and
					// fields.
					if (kat == "DStaedte") {
						if (!PlayerPrefs.HasKey ("ErfolgDStaedte")) {
							if ((geschafftProzentdstaedteLeicht + geschafftProzentdstaedteNormal + geschafftProzentdstaedteSchwer) >= 3) {
								Instantiate (Erfolg4);
								PlayerPrefs.SetString ("ErfolgDStaedte", "yes");
								PlayerPrefs.Save();
							}
						}
					} else {
						if (kat == "Film") {
							if (!PlayerPrefs.HasKey ("ErfolgFilm")) {
								if ((geschafftProzentfilmLeicht + geschafftProzentfilmNormal + geschafftProzentfilmSchwer) >= 3) {
									Instantiate (Erfolg5);
									PlayerPrefs.SetString ("ErfolgFilm", "yes");
									PlayerPrefs.Save();
								}
							}
						} else {
							if (kat == "Fussball") {
								if (!PlayerPrefs.HasKey ("ErfolgFussball")) {
									if ((geschafftProzentfussballLeicht + geschafftProzentfussballNormal + geschafftProzentfussballSchwer) >= 3) {
										Instantiate (Erfolg6);
										PlayerPrefs.SetString ("ErfolgFussball", "yes");
										PlayerPrefs.Save();
									}
								}
							} else {
								if (kat == "Geschichte") {
									if (!PlayerPrefs.HasKey ("ErfolgGeschichte")) {
										if ((geschafftProzentgeschichteLeicht + geschafftProzentgeschichteNormal + geschafftProzentgeschichteSchwer) >= 3) {
											Instantiate (Erfolg7);
											PlayerPrefs.SetString ("ErfolgGeschichte", "yes");
											PlayerPrefs.Save();
										}
									}
								} else {
									if (kat == "Koerper") {
										if (!PlayerPrefs.HasKey ("ErfolgKoerper")) {
											if ((geschafftProzentkoerperLeicht + geschafftProzentkoerperNormal + geschafftProzentkoerperSchwer) >= 3) {
												Instantiate (Erfolg8);
												PlayerPrefs.SetString ("ErfolgKoerper", "yes");
												PlayerPrefs.Save();
											}
										}
									} else {
										if (kat == "Laender") {
											if (!PlayerPrefs.HasKey ("ErfolgLaender")) {
												if ((geschafftProzentlaenderLeicht + geschafftProzentlaenderNormal + geschafftProzentlaenderSchwer) >= 3) {
													Instantiate (Erfolg9);
													PlayerPrefs.SetString ("ErfolgLaender", "yes");
													PlayerPrefs.Save();
												}
											}
										} else {
											if (kat == "Marken") {
												if (!PlayerPrefs.HasKey ("ErfolgMarken")) {
													if ((geschafftProzentmarkenLeicht + geschafftProzentmarkenNormal + geschafftProzentmarkenSchwer) >= 3) {
														Instantiate (Erfolg10);
														PlayerPrefs.SetString ("ErfolgMarken", "yes");
														PlayerPrefs.Save();
													}
												}
											} else {
												if (kat == "Mode") {
													if (!PlayerPrefs.HasKey ("ErfolgMode")) {
														if ((geschafftProzentmodeLeicht + geschafftProzentmodeNormal + geschafftProzentmodeSchwer) >= 3) {
															Instantiate (Erfolg11);
															PlayerPrefs.SetString ("ErfolgMode", "yes");
															PlayerPrefs.Save();
														}
													}
												} else {
													if (kat == "Musiker") {
														// The stored key is "ErfolgMusik", not
														// "ErfolgMusiker", so any code that looks up this
														// award must use the key exactly as written here.
														if (!PlayerPrefs.HasKey ("ErfolgMusik")) {
															if ((geschafftProzentmusikerLeicht + geschafftProzentmusikerNormal + geschafftProzentmusikerSchwer) >= 3) {
																Instantiate (Erfolg12);
																PlayerPrefs.SetString ("ErfolgMusik", "yes");
																PlayerPrefs.Save();
															}
														}
													} else {
														if (kat == "Nahrung") {
															if (!PlayerPrefs.HasKey ("ErfolgNahrung")) {
																if ((geschafftProzentnahrungLeicht + geschafftProzentnahrungNormal + geschafftProzentnahrungSchwer) >= 3) {
																	Instantiate (Erfolg13);
																	PlayerPrefs.SetString ("ErfolgNahrung", "yes");
																	PlayerPrefs.Save();
																}
															}
														} else {
															if (kat == "Namen") {
																if (!PlayerPrefs.HasKey ("ErfolgNamen")) {
																	if ((geschafftProzentnamenLeicht + geschafftProzentnamenNormal + geschafftProzentnamenSchwer) >= 3) {
																		Instantiate (Erfolg14);
																		PlayerPrefs.SetString ("ErfolgNamen", "yes");
																		PlayerPrefs.Save();
																	}
																}
															} else {
																if (kat == "Naturwissenschaften") {
																	// The category name "Naturwissenschaften" is
																	// recorded under the key "ErfolgLabor", and its
																	// progress fields use the shortened naturw prefix.
																	if (!PlayerPrefs.HasKey ("ErfolgLabor")) {
																		if ((geschafftProzentnaturwLeicht + geschafftProzentnaturwNormal + geschafftProzentnaturwSchwer) >= 3) {
																			Instantiate (Erfolg15);
																			PlayerPrefs.SetString ("ErfolgLabor", "yes");
																			PlayerPrefs.Save();
																		}
																	}
																} else {
																	if (kat == "Pflanzen") {
																		if (!PlayerPrefs.HasKey ("ErfolgPflanzen")) {
																			if ((geschafftProzentpflanzenLeicht + geschafftProzentpflanzenNormal + geschafftProzentpflanzenSchwer) >= 3) {
																				Instantiate (Erfolg16);
																				PlayerPrefs.SetString ("ErfolgPflanzen", "yes");
																				PlayerPrefs.Save();
																			}
																		}
																	} else {
																		if (kat == "Promis") {
																			if (!PlayerPrefs.HasKey ("ErfolgPromis")) {
																				if ((geschafftProzentpromisLeicht + geschafftProzentpromisNormal + geschafftProzentpromisSchwer) >= 3) {
																					Instantiate (Erfolg17);
																					PlayerPrefs.SetString ("ErfolgPromis", "yes");
																					PlayerPrefs.Save();
																				}
																			}
																		} else {
																			if (kat == "Religion") {
																				if (!PlayerPrefs.HasKey ("ErfolgReligion")) {
																					if ((geschafftProzentreligionLeicht + geschafftProzentreligionNormal + geschafftProzentreligionSchwer) >= 3) {
																						Instantiate (Erfolg18);
																						PlayerPrefs.SetString ("ErfolgReligion", "yes");
																						PlayerPrefs.Save();
																					}
																				}
																			} else {
																				if (kat == "Sport") {
																					if (!PlayerPrefs.HasKey ("ErfolgSport")) {
																						if ((geschafftProzentsportLeicht + geschafftProzentsportNormal + geschafftProzentsportSchwer) >= 3) {
																							Instantiate (Erfolg19);
																							PlayerPrefs.SetString ("ErfolgSport", "yes");
																							PlayerPrefs.Save();
																						}
																					}
																				} else {
																					// "Staedte" has its own key, independent of
																					// "ErfolgDStaedte", so earning one of the two awards
																					// does not affect the other.
																					if (kat == "Staedte") {
																						if (!PlayerPrefs.HasKey ("ErfolgStaedte")) {
																							if ((geschafftProzentstaedteLeicht + geschafftProzentstaedteNormal + geschafftProzentstaedteSchwer) >= 3) {
																								Instantiate (Erfolg20);
																								PlayerPrefs.SetString ("ErfolgStaedte", "yes");
																								PlayerPrefs.Save();
																							}
																						}
																					} else {
																						if (kat == "Suessigkeiten") {
																							if (!PlayerPrefs.HasKey ("ErfolgSuessigkeiten")) {
																								if ((geschafftProzentsuessigkeitenLeicht + geschafftProzentsuessigkeitenNormal + geschafftProzentsuessigkeitenSchwer) >= 3) {
																									Instantiate (Erfolg21);
																									PlayerPrefs.SetString ("ErfolgSuessigkeiten", "yes");
																									PlayerPrefs.Save();
																								}
																							}
																						} else {
																							// This is the last branch; a category not among the
																							// names tested above falls through every else with
																							// no award, no error and nothing written to
																							// PlayerPrefs.
																							if (kat == "Tiere") {
																								if (!PlayerPrefs.HasKey ("ErfolgTiere")) {
																									// As in every branch, the sum is taken from the
																									// fields' current values, so progress recorded after
																									// this call is not seen until checkErfolge is called
																									// again.
																									if ((geschafftProzenttiereLeicht + geschafftProzenttiereNormal + geschafftProzenttiereSchwer) >= 3) {
																										Instantiate (Erfolg22);
																										PlayerPrefs.SetString ("ErfolgTiere", "yes");
																										PlayerPrefs.Save();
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
