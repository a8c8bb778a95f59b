/*
 * Works as a menu button keyed on the clicked object's name: "Jouer" loads the playground scene,
 * "Quitter" quits, and other names do nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public class login_screen : MonoBehaviour
{
	
	// Use this for initialization
	void  Start (){
		
	}
	
	void  OnMouseDown (){
		switch(name){
			case "Jouer":
				SceneManager.LoadScene("TTC_Playground");
				break;
			case "Quitter":
				Application.Quit();
				break;
		}
	}
}
