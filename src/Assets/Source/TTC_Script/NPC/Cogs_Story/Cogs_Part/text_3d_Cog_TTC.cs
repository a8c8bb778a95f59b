/*
 * Rolls a random Cog when the object starts, setting its level, kind, hit points, three attack
 * damages and serial number. It writes the Cog's name, department and level into the attached
 * TextMesh. Each frame the label is turned to the player's yaw plus 90 degrees. Higher levels draw
 * from a larger set of kinds: level 1 offers 4 kinds, level 2 offers 8 and level 3 offers 12.
 */
using UnityEngine;

[System.Serializable]
public class text_3d_Cog_TTC : MonoBehaviour {

	// niveau du cog
	public  int cog_type;
	/// <summary>
	/// These fields are public, so other scripts can read the rolled values, but Start overwrites
	/// anything set in the Inspector.
	/// </summary>
	public  int cog_level;
	public float hp;
	public int dmg_attack1;
	public int dmg_attack2;
	public int dmg_attack3;
	public int cog_serial_number;
	
	void  Start (){
		// The integer Random.Range excludes its maximum, so this gives 1, 2 or 3, and the final
		// else covers level 3.
		cog_level = Random.Range(1,4);
		

		if(cog_level==1){
			
			// Hit points depend only on level: 12, 26 or 46.
			hp = 12;
			// This yields 1 to 4, so only the first four kinds appear at level 1.
			cog_type = Random.Range(1,5);
			switch(cog_type){
				case 1 : 
					GetComponent<TextMesh>().text="Laquaistic\nChefbot\nNiveau 1"; 
					// Serial numbers are kind times 100 plus level: kind 1 at level 1 gives 101,
					// and kind 10 at level 3 gives 1003.
					cog_serial_number=101;
					// The three damages are listed for each kind and level rather than computed,
					// so a balance change has to be made in every case.
					dmg_attack1=1;
					dmg_attack2=2;
					dmg_attack3=3;
					break;
				case 2 : 
					GetComponent<TextMesh>().text="Volebas\nLoibot\nNiveau 1"; 
					cog_serial_number=201;
					dmg_attack1=1;
					dmg_attack2=2;
					dmg_attack3=2;
					break;
				case 3 : 
					GetComponent<TextMesh>().text="Gardoseille\nCaissebot\nNiveau 1"; 
					cog_serial_number=301;
					dmg_attack1=1;
					dmg_attack2=2;
					dmg_attack3=4;
					break;
				case 4 : 
					GetComponent<TextMesh>().text="Casse-pied\nVendibot\nNiveau 1"; 
					cog_serial_number=401;
					dmg_attack1=2;
					dmg_attack2=2;
					dmg_attack3=3;
					break;
				}
		}
		else if (cog_level == 2){
			
			hp = 26;
			// This yields 1 to 8, so kinds 5 to 8 first appear at level 2.
			cog_type = Random.Range(1,9);
			switch(cog_type){
				case 1 : 
					GetComponent<TextMesh>().text="Laquaistic\nChefbot\nNiveau 2"; 
					cog_serial_number=102;
					dmg_attack1=1;
					dmg_attack2=3;
					dmg_attack3=4;
					break;
				case 2 : 
					GetComponent<TextMesh>().text="Volebas\nLoibot\nNiveau 2"; 
					cog_serial_number=202;
					dmg_attack1=2;
					dmg_attack2=3;
					dmg_attack3=4;
					break;
				case 3 : 
					GetComponent<TextMesh>().text="Gardoseille\nCaissebot\nNiveau 2"; 
					cog_serial_number=302;
					dmg_attack1=1;
					dmg_attack2=3;
					dmg_attack3=5;
					break;
				case 4 : 
					GetComponent<TextMesh>().text="Casse-pied\nVendibot\nNiveau 2"; 
					cog_serial_number=402;
					dmg_attack1=2;
					dmg_attack2=3;
					dmg_attack3=4;
					break;
				case 5 : 
					GetComponent<TextMesh>().text="Gratte-papier\nChefbot\nNiveau 2"; 
					cog_serial_number=502;
					dmg_attack1=1;
					dmg_attack2=4;
					dmg_attack3=4;
					break;
				case 6 : 
					GetComponent<TextMesh>().text="Pique-au-sang\nLoibot\nNiveau 2"; 
					cog_serial_number=602;
					dmg_attack1=1;
					dmg_attack2=3;
					dmg_attack3=6;
					break;
				case 7 : 
					GetComponent<TextMesh>().text="Radino\nCaissebot\nNiveau 2"; 
					cog_serial_number=702;
					dmg_attack1=1;
					dmg_attack2=2;
					dmg_attack3=5;
					break;
				case 8 : 
					GetComponent<TextMesh>().text="Télévendeur\nVendibot\nNiveau 2"; 
					cog_serial_number=802;
					dmg_attack1=1;
					dmg_attack2=4;
					dmg_attack3=4;
					break;
				}
		}
		else{
			
			hp = 46;
			// This yields 1 to 12, which covers every kind in the switch.
			cog_type = Random.Range(1,13);
			switch(cog_type){
				case 1 : 
					GetComponent<TextMesh>().text="Laquaistic\nChefbot\nNiveau 3"; 
					cog_serial_number=103;
					dmg_attack1=2;
					dmg_attack2=4;
					dmg_attack3=6;
					break;
				case 2 : 
					GetComponent<TextMesh>().text="Volebas\nLoibot\nNiveau 3"; 
					cog_serial_number=203;
					dmg_attack1=2;
					dmg_attack2=4;
					dmg_attack3=6;
					break;
				case 3 : 
					GetComponent<TextMesh>().text="Gardoseille\nCaissebot\nNiveau 3"; 
					cog_serial_number=303;
					dmg_attack1=1;
					dmg_attack2=3;
					dmg_attack3=7;
					break;
				case 4 : 
					GetComponent<TextMesh>().text="Casse-pied\nVendibot\nNiveau 3"; 
					cog_serial_number=403;
					dmg_attack1=1;
					dmg_attack2=4;
					dmg_attack3=6;
					break;
				case 5 : 
					GetComponent<TextMesh>().text="Gratte-papier\nChefbot\nNiveau 3"; 
					cog_serial_number=503;
					dmg_attack1=3;
					dmg_attack2=5;
					dmg_attack3=6;
					break;
				case 6 : 
					GetComponent<TextMesh>().text="Pique-au-sang\nLoibot\nNiveau 3"; 
					cog_serial_number=603;
					dmg_attack1=1;
					dmg_attack2=4;
					dmg_attack3=8;
					break;	
				case 7 : 
					GetComponent<TextMesh>().text="Radino\nCaissebot\nNiveau 3"; 
					cog_serial_number=703;
					dmg_attack1=2;
					dmg_attack2=4;
					dmg_attack3=6;
					break;
				case 8 : 
					GetComponent<TextMesh>().text="Télévendeur\nVendibot\nNiveau 3"; 
					cog_serial_number=803;
					dmg_attack1=1;
					dmg_attack2=5;
					dmg_attack3=6;
					break;
				case 9 : 
					GetComponent<TextMesh>().text="Béniouioui\nChefbot\nNiveau 3"; 
					cog_serial_number=903;
					dmg_attack1=2;
					dmg_attack2=3;
					dmg_attack3=4;
					break;
				case 10 : 
					GetComponent<TextMesh>().text="Charabieur\nLoibot\nNiveau 3"; 
					cog_serial_number=1003;
					dmg_attack1=3;
					dmg_attack2=3;
					dmg_attack3=5;
					break;
				case 11 : 
					GetComponent<TextMesh>().text="Grippesou\nCaissebot\nNiveau 3"; 
					cog_serial_number=1103;
					dmg_attack1=4;
					dmg_attack2=4;
					dmg_attack3=6;
					break;
				case 12 : 
					GetComponent<TextMesh>().text="Cafteur\nVendibot\nNiveau 3"; 
					cog_serial_number=1203;
					dmg_attack1=3;
					dmg_attack2=5;
					dmg_attack3=6;
					break;
				}
		}
	}

	/// <summary>
	/// Reads the player's yaw each frame and sets only this object's Y angle to that yaw plus 90,
	/// keeping the label's X and Z rotation. For example, a player yaw of 30 gives 120.
	/// </summary>
	void  Update (){
	    float angle_y = GameObject.Find("Toon_Prototype_1").transform.eulerAngles.y + 90;
	    Vector3 angles = transform.eulerAngles;
	    angles.y = angle_y;
	    transform.eulerAngles = angles;
	}

}
