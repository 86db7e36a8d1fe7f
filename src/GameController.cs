/*
 * Persists across scene loads and runs the game flow: any key swaps the start screen for the main
 * game, and once both green switches are active it shows victory.
 */
using UnityEngine;

public partial class GameController : MonoBehaviour {
	public GameObject startGame, mainGame, victory, switchVerde1, switchVerde2; float endOfTime;
	void Awake() 
	{
		DontDestroyOnLoad(gameObject);
	}

	void Update () 
	{
		if (mainGame.activeSelf == false) 
		{
			if (Input.anyKeyDown) {
				mainGame.SetActive(true);
				startGame.SetActive(false);
			}
		}

		if (switchVerde1.activeSelf == true && switchVerde2.activeSelf == true) 
		{
			victory.SetActive(true);
			// Counts seconds since victory appeared and quits after 10.
			endOfTime += Time.deltaTime;
			if (endOfTime >= 10)
				Application.Quit();
		}

		if(Input.GetKeyUp(KeyCode.Escape))
			Application.Quit();
	}
}
