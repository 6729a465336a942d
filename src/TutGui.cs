/*
 * Spawns a timed chain of tutorial prefabs above the 2D Character. Update spawns whichever step
 * flag is set and clears it, then that step's coroutine sets the next flag four seconds later:
 * gui1 appears on the first frame, then gui2, gui3 and gui4.
 */
using UnityEngine;
using System.Collections;

public class TutGui : MonoBehaviour {

	private bool showGui1 = true;
	public GameObject gui1;
	public GameObject gui2;
	public GameObject gui3;
	public GameObject gui4;
	public GameObject gui5;
	private Vector3 character;
	private bool showGui2 = false;
	private bool showGui3 = false;
	private bool showGui4 = false;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		character = GameObject.Find("2D Character").transform.position;
		
		//Summon the gui over the player's head
		Vector3 positionOffCharacter = character;
		// Each prefab spawns 4 units above where the character stands on that frame.
		positionOffCharacter.y+=4;
		
		//text gui
		if (showGui1==true){
			Instantiate(gui1,positionOffCharacter,Quaternion.identity);
			// Clearing the flag before starting the wait keeps each prefab to a single spawn.
			showGui1=false;
			StartCoroutine(waitforit());
		}
		if (showGui2==true){
			Instantiate(gui2,positionOffCharacter,Quaternion.identity);
			showGui2=false;
			StartCoroutine(waitforit2());
		}
		if (showGui3==true){
			Instantiate(gui3,positionOffCharacter,Quaternion.identity);
			showGui3=false;
			StartCoroutine(waitforit3());
		}
		if (showGui4==true){
			Instantiate(gui4,positionOffCharacter,Quaternion.identity);
			// No coroutine follows, so gui4 ends the chain.
			showGui4=false;
		}
	}
	
	IEnumerator waitforit(){
			yield return new WaitForSeconds(4);
			showGui2=true;
		}
		
		IEnumerator waitforit2(){
			yield return new WaitForSeconds(4);
			showGui3=true;
		}
		
		IEnumerator waitforit3(){
			yield return new WaitForSeconds(4);
			showGui4=true;
		}
}
