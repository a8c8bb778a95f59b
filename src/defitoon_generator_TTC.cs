/*
 * Rolls four random challenges and their rewards once, in Start, and writes them to the screen and
 * to PlayerPrefs. For each challenge it picks a kind (1–5), a count and a reward kind. A switch on
 * the kind then fills in the cog family, cog name or minimum level that kind needs. It sets the
 * text of the matching GUIText object "Intitulé1" to "Intitulé4" and stores an integer code under
 * "Serial Defi1" to "Serial Defi4". A second group of switches rolls each reward and writes it to
 * "Récompense1" to "Récompense4". The four challenges share no fields; each uses its own numbered
 * group.
 */
using System;

[Serializable]
public class defitoon_generator_TTC : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Challenge kind, 1–5 from Random.Range(1, 6); it selects the switch case that decides what
	/// the label text and the Serial code contain.
	/// </summary>
	public int defi1_type;
	/// <summary>
	/// Count shown in the label: 3–5, or 2–4 for kind 3 because that case decrements it before
	/// display.
	/// </summary>
	public int defi1_nombre;
	
	/// <summary>
	/// Reward kind, 1 or 2: 1 shows a numbered image of the series (1–4), 2 shows +1 or +2 max hit
	/// points; the rolled value goes into defi1_recompense.
	/// </summary>
	public int defi1_recompense_type;
	/// <summary>
	/// Rolled reward value: image number 1–4 for reward kind 1, or hit points 1–2 for reward kind
	/// 2.
	/// </summary>
	public int defi1_recompense;

	public int defi2_type;
	public int defi2_nombre;
	
	public int defi2_recompense_type;
	public int defi2_recompense;

	public int defi3_type;
	public int defi3_nombre;
	
	public int defi3_recompense_type;
	public int defi3_recompense;

	public int defi4_type;
	public int defi4_nombre;
	
	public int defi4_recompense_type;
	public int defi4_recompense;

	/// <summary>
	/// Index of the chosen cog: 1–4 for a family (kinds 2 and 5) or 1–12 for a named cog (kind 3);
	/// kinds 1 and 4 leave it as it was, which is 0 on a fresh component.
	/// </summary>
	public int cog_type_defi1;
	/// <summary>
	/// Minimum cog level, 2 or 3, for kinds 4 and 5; set to 0 for kinds 1 to 3.
	/// </summary>
	public int cog_type2_defi1;
	/// <summary>
	/// Name shown for the chosen cog or family, or "Null" for kinds 1 and 4, which name no cog.
	/// </summary>
	public string cog_type_str_defi1;

	public int cog_type_defi2;
	public int cog_type2_defi2;
	public string cog_type_str_defi2;

	public int cog_type_defi3;
	public int cog_type2_defi3;
	public string cog_type_str_defi3;
	
	public int cog_type_defi4;
	public int cog_type2_defi4;
	public string cog_type_str_defi4;	
	
	/// <summary>
	/// Start runs once per component instance, before its first Update, and each run overwrites the
	/// four Serial keys. The rolls for all four challenges come first, then the four label
	/// switches, then the four reward switches. GameObject.Find only returns active objects, so the
	/// eight text objects must be active here or the GUIText access throws.
	/// </summary>
	public void Start () {
		// Unity's integer Random.Range excludes its upper bound: the kind is 1–5, the count 3–5
		// and the reward kind 1–2.
		defi1_type = UnityEngine.Random.Range(1, 6);
		defi1_nombre = UnityEngine.Random.Range(3, 6);
		defi1_recompense_type = UnityEngine.Random.Range(1, 3);
		
		defi2_type = UnityEngine.Random.Range(1, 6);
		defi2_nombre = UnityEngine.Random.Range(3, 6);
		defi2_recompense_type = UnityEngine.Random.Range(1, 3);

		defi3_type = UnityEngine.Random.Range(1, 6);
		defi3_nombre = UnityEngine.Random.Range(3, 6);
		defi3_recompense_type = UnityEngine.Random.Range(1, 3);
		
		defi4_type = UnityEngine.Random.Range(1, 6);
		defi4_nombre = UnityEngine.Random.Range(3, 6);
		defi4_recompense_type = UnityEngine.Random.Range(1, 3);

		// Each case sets the level, cog name, label text and Serial code, and the Serial ranges
		// keep the kinds apart. Kind 1 gives 0, kind 4 gives 2–3, kind 3 gives 100–1200, kind 2
		// gives 10000–40000 and kind 5 gives 100200–400300.
		switch (defi1_type) {
			// Kind 1: defeat any cogs, with no family, name or level; the Serial code is 0.
			case 1:
				cog_type2_defi1 = 0;
				(UnityEngine.GameObject.Find("Intitulé1").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi1_nombre + " Cogs\nA Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi1", 0);
				cog_type_str_defi1 = "Null";
			break;
			
			// Kind 2: defeat cogs of one of four families, with no level limit.
			case 2:
				cog_type2_defi1 = 0;
				// Family index 1–4, mapped to a name by the chain below; the final else covers 4.
				cog_type_defi1 = UnityEngine.Random.Range(1, 5);
				if(cog_type_defi1 == 1){
					cog_type_str_defi1 = "Chefbot";
				}else if(cog_type_defi1 == 2){
					cog_type_str_defi1 = "Loibot";
				}else if(cog_type_defi1 == 3){
					cog_type_str_defi1 = "Caissebot";
				}else{
					cog_type_str_defi1 = "Vendibot";
				}
				(UnityEngine.GameObject.Find("Intitulé1").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi1_nombre + " " + cog_type_str_defi1 + "\nA Toontown Central";
				// Family index times 10000, e.g. index 3 stores 30000.
				UnityEngine.PlayerPrefs.SetInt("Serial Defi1", cog_type_defi1 * 10000);
			break;
			
			// Kind 3: defeat one named cog out of twelve.
			case 3:
				cog_type2_defi1 = 0;
				// Index 1–12; the final else covers 12.
				cog_type_defi1 = UnityEngine.Random.Range(1, 13);
				if(cog_type_defi1 == 1){
					cog_type_str_defi1 = "Laquaistic";
				}else if(cog_type_defi1 == 2){
					cog_type_str_defi1 = "Volebas";
				}else if(cog_type_defi1 == 3){
					cog_type_str_defi1 = "Gardoseille";
				}else if(cog_type_defi1 == 4){
					cog_type_str_defi1 = "Casse-pied";
				}else if(cog_type_defi1 == 5){
					cog_type_str_defi1 = "Gratte-papier";
				}else if(cog_type_defi1 == 6){
					cog_type_str_defi1 = "Pique-au-sang";
				}else if(cog_type_defi1 == 7){
					cog_type_str_defi1 = "Radino";
				}else if(cog_type_defi1 == 8){
					cog_type_str_defi1 = "Télévendeur";
				}else if(cog_type_defi1 == 9){
					cog_type_str_defi1 = "Béniouioui";
				}else if(cog_type_defi1 == 10){
					cog_type_str_defi1 = "Charabieur";
				}else if(cog_type_defi1 == 11){
					cog_type_str_defi1 = "Grippesou";
				}else{
					cog_type_str_defi1 = "Cafteur";
				}
				// The count is lowered by one before display, so this kind asks for 2–4 cogs
				// instead of 3–5, e.g. a roll of 5 shows 4.
				defi1_nombre--;
				(UnityEngine.GameObject.Find("Intitulé1").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi1_nombre + " " + cog_type_str_defi1 + "\nA Toontown Central";
				// Index times 100, e.g. index 7 stores 700.
				UnityEngine.PlayerPrefs.SetInt("Serial Defi1", cog_type_defi1 * 100);
			break;
			
			// Kind 4: defeat any cogs of at least a given level.
			case 4:
				cog_type_str_defi1 = "Null";
				// Level 2 or 3, because the upper bound 4 is excluded.
				cog_type2_defi1 = UnityEngine.Random.Range(2, 4);
				(UnityEngine.GameObject.Find("Intitulé1").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi1_nombre + " Cogs\nde niveau " + cog_type2_defi1 + " ou plus\nA Toontown Central";
				// Unlike the other kinds, the code here is the raw level, 2 or 3, with no
				// multiplier.
				UnityEngine.PlayerPrefs.SetInt("Serial Defi1", cog_type2_defi1);
			break;
			
			// Kind 5: defeat cogs of one family at or above a minimum level.
			case 5:
				// The level is rolled before the family; the two rolls are independent.
				cog_type2_defi1 = UnityEngine.Random.Range(2, 4);
				cog_type_defi1 = UnityEngine.Random.Range(1, 5);
				if(cog_type_defi1 == 1){
					cog_type_str_defi1 = "Chefbot";
				}else if(cog_type_defi1 == 2){
					cog_type_str_defi1 = "Loibot";
				}else if(cog_type_defi1 == 3){
					cog_type_str_defi1 = "Caissebot";
				}else{
					cog_type_str_defi1 = "Vendibot";
				}
				(UnityEngine.GameObject.Find("Intitulé1").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi1_nombre + " " + cog_type_str_defi1 + "\nde niveau " + cog_type2_defi1 + " ou plus\n A Toontown Central";
				// Packs both values: family times 100000 plus level times 100, e.g. family 2 at
				// level 3 gives 200000 + 300 = 200300.
				UnityEngine.PlayerPrefs.SetInt("Serial Defi1", cog_type_defi1 * 100000 + cog_type2_defi1 * 100);
			break;
		}
		
		// Second challenge, with the same cases, ranges and codes as the first, writing to
		// "Intitulé2" and "Serial Defi2".
		switch (defi2_type) {
			case 1:
				cog_type2_defi2 = 0;
				cog_type_str_defi2 = "Null";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi2", 0);
				(UnityEngine.GameObject.Find("Intitulé2").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi2_nombre + " Cogs\nA Toontown Central";
			break;
			
			case 2:
				cog_type2_defi2 = 0;
				cog_type_defi2 = UnityEngine.Random.Range(1, 5);
				if(cog_type_defi2 == 1){
					cog_type_str_defi2 = "Chefbot";
				}else if(cog_type_defi2 == 2){
					cog_type_str_defi2 = "Loibot";
				}else if(cog_type_defi2 == 3){
					cog_type_str_defi2 = "Caissebot";
				}else{
					cog_type_str_defi2 = "Vendibot";
				}
				(UnityEngine.GameObject.Find("Intitulé2").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi2_nombre + " " + cog_type_str_defi2 + "\nA Toontown Central";
				// Family index times 10000, as for the first challenge.
				UnityEngine.PlayerPrefs.SetInt("Serial Defi2", cog_type_defi2 * 10000);
			break;
			
			case 3:
				cog_type2_defi2 = 0;
				cog_type_defi2 = UnityEngine.Random.Range(1, 13);
				if(cog_type_defi2 == 1){
					cog_type_str_defi2 = "Laquaistic";
				}else if(cog_type_defi2 == 2){
					cog_type_str_defi2 = "Volebas";
				}else if(cog_type_defi2 == 3){
					cog_type_str_defi2 = "Gardoseille";
				}else if(cog_type_defi2 == 4){
					cog_type_str_defi2 = "Casse-pied";
				}else if(cog_type_defi2 == 5){
					cog_type_str_defi2 = "Gratte-papier";
				}else if(cog_type_defi2 == 6){
					cog_type_str_defi2 = "Pique-au-sang";
				}else if(cog_type_defi2 == 7){
					cog_type_str_defi2 = "Radino";
				}else if(cog_type_defi2 == 8){
					cog_type_str_defi2 = "Télévendeur";
				}else if(cog_type_defi2 == 9){
					cog_type_str_defi2 = "Béniouioui";
				}else if(cog_type_defi2 == 10){
					cog_type_str_defi2 = "Charabieur";
				}else if(cog_type_defi2 == 11){
					cog_type_str_defi2 = "Grippesou";
				}else{
					cog_type_str_defi2 = "Cafteur";
				}
				// As for the first challenge, kind 3 lowers the count by one before display.
				defi2_nombre--;
				(UnityEngine.GameObject.Find("Intitulé2").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi2_nombre + " " + cog_type_str_defi2 + "\nA Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi2", cog_type_defi2 * 100);
			break;
			
			case 4:
				cog_type_str_defi2 = "Null";
				cog_type2_defi2 = UnityEngine.Random.Range(2, 4);
				(UnityEngine.GameObject.Find("Intitulé2").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi2_nombre + " Cogs\nde niveau " + cog_type2_defi2 + " ou plus\nA Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi2", cog_type2_defi2);
			break;
			
			case 5:
				cog_type2_defi2 = UnityEngine.Random.Range(2, 4);
				cog_type_defi2 = UnityEngine.Random.Range(1, 5);
				if(cog_type_defi2 == 1){
					cog_type_str_defi2 = "Chefbot";
				}else if(cog_type_defi2 == 2){
					cog_type_str_defi2 = "Loibot";
				}else if(cog_type_defi2 == 3){
					cog_type_str_defi2 = "Caissebot";
				}else{
					cog_type_str_defi2 = "Vendibot";
				}
				(UnityEngine.GameObject.Find("Intitulé2").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi2_nombre + " " + cog_type_str_defi2 + "\nde niveau " + cog_type2_defi2 + " ou plus\n A Toontown Central";
				// Same packing as the first challenge: family times 100000 plus level times 100.
				UnityEngine.PlayerPrefs.SetInt("Serial Defi2", cog_type_defi2 * 100000 + cog_type2_defi2 * 100);
			break;
		}
		
		// Third challenge, same scheme, writing to "Intitulé3" and "Serial Defi3".
		switch (defi3_type) {
			case 1:
				cog_type2_defi3 = 0;
				cog_type_str_defi3 = "Null";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi3", 0);
				(UnityEngine.GameObject.Find("Intitulé3").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi3_nombre + " Cogs\nA Toontown Central";
			break;
			
			case 2:
				cog_type2_defi3 = 0;
				cog_type_defi3 = UnityEngine.Random.Range(1, 5);
				if(cog_type_defi3 == 1){
					cog_type_str_defi3 = "Chefbot";
				}else if(cog_type_defi3 == 2){
					cog_type_str_defi3 = "Loibot";
				}else if(cog_type_defi3 == 3){
					cog_type_str_defi3 = "Caissebot";
				}else{
					cog_type_str_defi3 = "Vendibot";
				}
				(UnityEngine.GameObject.Find("Intitulé3").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi3_nombre + " " + cog_type_str_defi3 + "\nA Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi3", cog_type_defi3 * 10000);
			break;
			
			case 3:
				cog_type2_defi3 = 0;
				cog_type_defi3 = UnityEngine.Random.Range(1, 13);
				if(cog_type_defi3 == 1){
					cog_type_str_defi3 = "Laquaistic";
				}else if(cog_type_defi3 == 2){
					cog_type_str_defi3 = "Volebas";
				}else if(cog_type_defi3 == 3){
					cog_type_str_defi3 = "Gardoseille";
				}else if(cog_type_defi3 == 4){
					cog_type_str_defi3 = "Casse-pied";
				}else if(cog_type_defi3 == 5){
					cog_type_str_defi3 = "Gratte-papier";
				}else if(cog_type_defi3 == 6){
					cog_type_str_defi3 = "Pique-au-sang";
				}else if(cog_type_defi3 == 7){
					cog_type_str_defi3 = "Radino";
				}else if(cog_type_defi3 == 8){
					cog_type_str_defi3 = "Télévendeur";
				}else if(cog_type_defi3 == 9){
					cog_type_str_defi3 = "Béniouioui";
				}else if(cog_type_defi3 == 10){
					cog_type_str_defi3 = "Charabieur";
				}else if(cog_type_defi3 == 11){
					cog_type_str_defi3 = "Grippesou";
				}else{
					cog_type_str_defi3 = "Cafteur";
				}
				// Count lowered by one here too, so 3 becomes 2.
				defi3_nombre--;
				(UnityEngine.GameObject.Find("Intitulé3").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi3_nombre + " " + cog_type_str_defi3 + "\nA Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi3", cog_type_defi3 * 100);
			break;
			
			case 4:
				cog_type_str_defi3 = "Null";
				cog_type2_defi3 = UnityEngine.Random.Range(2, 4);
				(UnityEngine.GameObject.Find("Intitulé3").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi3_nombre + " Cogs\nde niveau " + cog_type2_defi3 + " ou plus\nA Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi3", cog_type2_defi3);
			break;
			
			case 5:
				cog_type2_defi3 = UnityEngine.Random.Range(2, 4);
				cog_type_defi3 = UnityEngine.Random.Range(1, 5);
				if(cog_type_defi3 == 1){
					cog_type_str_defi3 = "Chefbot";
				}else if(cog_type_defi3 == 2){
					cog_type_str_defi3 = "Loibot";
				}else if(cog_type_defi3 == 3){
					cog_type_str_defi3 = "Caissebot";
				}else{
					cog_type_str_defi3 = "Vendibot";
				}
				(UnityEngine.GameObject.Find("Intitulé3").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi3_nombre + " " + cog_type_str_defi3 + "\nde niveau " + cog_type2_defi3 + " ou plus\n A Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi3", cog_type_defi3 * 100000 + cog_type2_defi3 * 100);
			break;
		}
		
		// Fourth challenge, same scheme, writing to "Intitulé4" and "Serial Defi4".
		switch (defi4_type) {
			case 1:
				cog_type2_defi4 = 0;
				cog_type_str_defi4 = "Null";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi4", 0);
				(UnityEngine.GameObject.Find("Intitulé4").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi4_nombre + " Cogs\nA Toontown Central";
			break;
			
			case 2:
				cog_type2_defi4 = 0;
				cog_type_defi4 = UnityEngine.Random.Range(1, 5);
				if(cog_type_defi4 == 1){
					cog_type_str_defi4 = "Chefbot";
				}else if(cog_type_defi4 == 2){
					cog_type_str_defi4 = "Loibot";
				}else if(cog_type_defi4 == 3){
					cog_type_str_defi4 = "Caissebot";
				}else{
					cog_type_str_defi4 = "Vendibot";
				}
				(UnityEngine.GameObject.Find("Intitulé4").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi4_nombre + " " + cog_type_str_defi4 + "\nA Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi4", cog_type_defi4 * 10000);
			break;
			
			case 3:
				cog_type2_defi4 = 0;
				cog_type_defi4 = UnityEngine.Random.Range(1, 13);
				if(cog_type_defi4 == 1){
					cog_type_str_defi4 = "Laquaistic";
				}else if(cog_type_defi4 == 2){
					cog_type_str_defi4 = "Volebas";
				}else if(cog_type_defi4 == 3){
					cog_type_str_defi4 = "Gardoseille";
				}else if(cog_type_defi4 == 4){
					cog_type_str_defi4 = "Casse-pied";
				}else if(cog_type_defi4 == 5){
					cog_type_str_defi4 = "Gratte-papier";
				}else if(cog_type_defi4 == 6){
					cog_type_str_defi4 = "Pique-au-sang";
				}else if(cog_type_defi4 == 7){
					cog_type_str_defi4 = "Radino";
				}else if(cog_type_defi4 == 8){
					cog_type_str_defi4 = "Télévendeur";
				}else if(cog_type_defi4 == 9){
					cog_type_str_defi4 = "Béniouioui";
				}else if(cog_type_defi4 == 10){
					cog_type_str_defi4 = "Charabieur";
				}else if(cog_type_defi4 == 11){
					cog_type_str_defi4 = "Grippesou";
				}else{
					cog_type_str_defi4 = "Cafteur";
				}
				// The fourth challenge's kind 3 also lowers the count, so 5 becomes 4.
				defi4_nombre--;
				(UnityEngine.GameObject.Find("Intitulé4").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi4_nombre + " " + cog_type_str_defi4 + "\nA Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi4", cog_type_defi4 * 100);
			break;
			
			case 4:
				cog_type_str_defi4 = "Null";
				cog_type2_defi4 = UnityEngine.Random.Range(2, 4);
				(UnityEngine.GameObject.Find("Intitulé4").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi4_nombre + " Cogs\nde niveau " + cog_type2_defi4 + " ou plus\nA Toontown Central";
				UnityEngine.PlayerPrefs.SetInt("Serial Defi4", cog_type2_defi4);
			break;
			
			case 5:
				cog_type2_defi4 = UnityEngine.Random.Range(2, 4);
				cog_type_defi4 = UnityEngine.Random.Range(1, 5);
				if(cog_type_defi4 == 1){
					cog_type_str_defi4 = "Chefbot";
				}else if(cog_type_defi4 == 2){
					cog_type_str_defi4 = "Loibot";
				}else if(cog_type_defi4 == 3){
					cog_type_str_defi4 = "Caissebot";
				}else{
					cog_type_str_defi4 = "Vendibot";
				}
				(UnityEngine.GameObject.Find("Intitulé4").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Vaincre " + defi4_nombre + " " + cog_type_str_defi4 + "\nde niveau " + cog_type2_defi4 + " ou plus\n A Toontown Central";
				// Same packing, e.g. family 4 at level 2 gives 400200.
				UnityEngine.PlayerPrefs.SetInt("Serial Defi4", cog_type_defi4 * 100000 + cog_type2_defi4 * 100);
			break;
		}
		
		// Rewards are rolled after all four challenge labels are set. Their values stay in the
		// public fields and the "Récompense1" text; no PlayerPrefs key is written for them here.
		switch (defi1_recompense_type ) {
			case 1:
				// Image number 1–4, since the upper bound 5 is excluded.
				defi1_recompense = UnityEngine.Random.Range(1, 5);
				(UnityEngine.GameObject.Find("Récompense1").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : Image Numéro " + defi1_recompense + " de la série";
			break;
			
			case 2:
				// One or two hit points; the two branches differ only in singular or plural
				// wording, and together they cover every value this roll can give.
				defi1_recompense = UnityEngine.Random.Range(1, 3);
				if(defi1_recompense == 1 ){
					(UnityEngine.GameObject.Find("Récompense1").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : +" + defi1_recompense + " Point de vie Max";
				}else if(defi1_recompense == 2 ){
					(UnityEngine.GameObject.Find("Récompense1").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : +" + defi1_recompense + " Points de vie Max";
				}
			break;
		}
		
		// Second reward, same two kinds and ranges, shown in "Récompense2".
		switch (defi2_recompense_type ) {
			case 1:
				defi2_recompense = UnityEngine.Random.Range(1, 5);
				(UnityEngine.GameObject.Find("Récompense2").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : Image Numéro " + defi2_recompense + " de la série";
			break;
			
			case 2:
				// Same 1–2 roll; each value has a matching branch.
				defi2_recompense = UnityEngine.Random.Range(1, 3);
				if(defi2_recompense == 1 ){
					(UnityEngine.GameObject.Find("Récompense2").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : +" + defi2_recompense + " Point de vie Max";
				}else if(defi2_recompense == 2 ){
					(UnityEngine.GameObject.Find("Récompense2").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : +" + defi2_recompense + " Points de vie Max";
				}
			break;
		}
		
		// Third reward, same scheme, shown in "Récompense3".
		switch (defi3_recompense_type ) {
			case 1:
				defi3_recompense = UnityEngine.Random.Range(1, 5);
				(UnityEngine.GameObject.Find("Récompense3").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : Image Numéro " + defi3_recompense + " de la série";
			break;
			
			case 2:
				defi3_recompense = UnityEngine.Random.Range(1, 3);
				if(defi3_recompense == 1 ){
					(UnityEngine.GameObject.Find("Récompense3").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : +" + defi3_recompense + " Point de vie Max";
				}else if(defi3_recompense == 2 ){
					(UnityEngine.GameObject.Find("Récompense3").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : +" + defi3_recompense + " Points de vie Max";
				}
			break;
		}
		
		// Fourth reward, same scheme, shown in "Récompense4".
		switch (defi4_recompense_type ) {
			case 1:
				defi4_recompense = UnityEngine.Random.Range(1, 5);
				(UnityEngine.GameObject.Find("Récompense4").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : Image Numéro " + defi4_recompense + " de la série";
			break;
			
			case 2:
				// Same 1–2 roll, singular text for 1 and plural for 2.
				defi4_recompense = UnityEngine.Random.Range(1, 3);
				if(defi4_recompense == 1 ){
					(UnityEngine.GameObject.Find("Récompense4").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : +" + defi4_recompense + " Point de vie Max";
				}else if(defi4_recompense == 2 ){
					(UnityEngine.GameObject.Find("Récompense4").GetComponent(typeof(UnityEngine.GUIText)) as UnityEngine.GUIText).text = "Récompense : +" + defi4_recompense + " Points de vie Max";
				}
			break;
		}
	}
	
	/// <summary>
	/// Empty: all work is done once in Start.
	/// </summary>
	public void Update () {
	}
}
